/*
 * Gives typed access to four user-scoped settings: the PostgreSQL connection string the table
 * adapters use, and the chosen event, location and button list ids, which default to 0.
 */
namespace ValdaNo.Properties
{
    using System.Configuration;

    /// <summary>
    /// User-scoped, so Save keeps what DBSetting and Settings write.
    /// </summary>
    internal sealed partial class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the single instance, so reads and writes through Default are
        /// thread-safe.
        /// </summary>
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Server=localhost;Port=5432;Database=ValdaNo;User Id=valdano;Password=valdano")]
        public string ValdaNoConnectionString1
        {
            get { return (string)this["ValdaNoConnectionString1"]; }
            set { this["ValdaNoConnectionString1"] = value; }
        }

        /// <summary>
        /// Menu looks up the event and location by these ids, and shows no name when Find returns
        /// null.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int IdEvent
        {
            get { return (int)this["IdEvent"]; }
            set { this["IdEvent"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int IdLocation
        {
            get { return (int)this["IdLocation"]; }
            set { this["IdLocation"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int IdButtonList
        {
            get { return (int)this["IdButtonList"]; }
            set { this["IdButtonList"] = value; }
        }
    }
}
