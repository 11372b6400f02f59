/*
 * Declares the program's typed settings on ApplicationSettingsBase. Each property reads or writes
 * the entry with its own name through the base indexer, and its DefaultSettingValue string is
 * converted to the property type when no stored value exists. User-scoped properties have setters
 * and are persisted per user by Save. The two connection strings are application-scoped and
 * read-only, and all access goes through the single Default instance.
 */
using System.Configuration;
using System.Diagnostics;

namespace LorreRa.Properties
{
    /// <summary>
    /// The program's settings, written by hand in the form Visual Studio generates; the defaults are
    /// repeated in App.config. The user-scoped ones are saved with Save().
    /// </summary>
    internal sealed partial class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized returns a thread-safe wrapper, and every caller shares this one instance,
        /// so a value set anywhere is seen everywhere, even before Save.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("5")]
        public int TimeOut
        {
            // The key string must match the property name exactly, or the indexer finds no setting
            // of that name and throws.
            get { return (int)this["TimeOut"]; }
            set { this["TimeOut"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("4")]
        public int nTentativasColeta
        {
            get { return (int)this["nTentativasColeta"]; }
            set { this["nTentativasColeta"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool flgArqUnic
        {
            get { return (bool)this["flgArqUnic"]; }
            set { this["flgArqUnic"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string localArqUnic
        {
            get { return (string)this["localArqUnic"]; }
            set { this["localArqUnic"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool AFDempregador
        {
            get { return (bool)this["AFDempregador"]; }
            set { this["AFDempregador"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool AFDmarcacao
        {
            get { return (bool)this["AFDmarcacao"]; }
            set { this["AFDmarcacao"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool AFDdatahora
        {
            get { return (bool)this["AFDdatahora"]; }
            set { this["AFDdatahora"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool AFDempregado
        {
            get { return (bool)this["AFDempregado"]; }
            set { this["AFDempregado"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool AFDeventosSensiveis
        {
            get { return (bool)this["AFDeventosSensiveis"]; }
            set { this["AFDeventosSensiveis"] = value; }
        }

        /// <summary>
        /// Defaults to 0; the configuration form neither shows nor saves this one.
        /// </summary>
        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        public int tipoBio
        {
            get { return (int)this["tipoBio"]; }
            set { this["tipoBio"] = value; }
        }

        /// <summary>
        /// The provider expands |DataDirectory| from the application domain's DataDirectory value,
        /// or from the base directory when that is unset, which matches the path BackUpDB builds
        /// for the copy.
        /// </summary>
        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [SpecialSetting(SpecialSetting.ConnectionString)]
        [DefaultSettingValue("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|\\REP.mdb;Persist Security Info=True;Jet OLEDB:Database Password=YOUR_DB_PASSWORD")]
        public string REPConnectionString
        {
            get { return (string)this["REPConnectionString"]; }
        }

        /// <summary>
        /// Same form as the main connection string but naming REPBkUp.mdb, the file BackUpDB writes
        /// and the backup adapters below read.
        /// </summary>
        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [SpecialSetting(SpecialSetting.ConnectionString)]
        [DefaultSettingValue("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|\\REPBkUp.mdb;Persist Security Info=True;Jet OLEDB:Database Password=YOUR_DB_PASSWORD")]
        public string REPBkUpConnectionString
        {
            get { return (string)this["REPBkUpConnectionString"]; }
        }
    }
}
