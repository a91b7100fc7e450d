/*
 * Subclasses DBSettings without adding members, giving these settings their own type.
 */
using SERP.Framework.Common.Configs;

namespace CoreAsset.DB
{
    public class CoreAssetDbSettings : DBSettings
    {
        public CoreAssetDbSettings() { }
    }
}
