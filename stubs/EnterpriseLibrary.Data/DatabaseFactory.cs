/*
 * Stand-in for Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory. CreateDatabase() takes the
 * default database that the dataConfiguration section of App.config names, reads that entry of
 * connectionStrings and builds a Database on the provider that the entry's providerName registers
 * under system.data/DbProviderFactories.
 */
using System.Configuration;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data.Configuration;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    public static class DatabaseFactory
    {
        public static Database CreateDatabase()
        {
            DatabaseSettings settings = (DatabaseSettings)ConfigurationManager.GetSection(DatabaseSettings.SectionName);
            ConnectionStringSettings connection = ConfigurationManager.ConnectionStrings[settings.DefaultDatabase];
            return new Database(connection.ConnectionString, DbProviderFactories.GetFactory(connection.ProviderName));
        }
    }
}

namespace Microsoft.Practices.EnterpriseLibrary.Data.Configuration
{
    /// <summary>
    /// The dataConfiguration section: &lt;dataConfiguration defaultDatabase="name"/&gt;.
    /// </summary>
    public class DatabaseSettings : ConfigurationSection
    {
        public const string SectionName = "dataConfiguration";

        [ConfigurationProperty("defaultDatabase", IsRequired = true)]
        public string DefaultDatabase
        {
            get { return (string)this["defaultDatabase"]; }
        }
    }
}
