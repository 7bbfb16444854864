using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.SQLite;
using System.Data.SQLite.EF6;

namespace WandModel
{
    /// <summary>
    /// Registers the SQLite provider, the stand-in of the product's database server, for both
    /// contexts of the model (connection strings with providerName "System.Data.SQLite").
    /// </summary>
    public class WandDbConfiguration : DbConfiguration
    {
        public WandDbConfiguration()
        {
            SetProviderFactory("System.Data.SQLite", SQLiteFactory.Instance);
            SetProviderFactory("System.Data.SQLite.EF6", SQLiteProviderFactory.Instance);
            SetProviderServices("System.Data.SQLite", (DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(DbProviderServices)));
        }
    }
}
