// Stand-in for the maker's SERP.Framework, which is not published: only the settings member that CoreAsset.DB uses.
namespace SERP.Framework.Common.Configs
{
    public class DBSettings
    {
        public string ConnectionString { get; set; }
    }
}
