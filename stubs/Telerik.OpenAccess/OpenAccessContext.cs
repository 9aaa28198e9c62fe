// Stand-in for Telerik.OpenAccess.OpenAccessContext, and for the SQL Server database that its
// "mssql" backend would reach: a SQLite file, through Microsoft.Data.Sqlite, takes its place,
// and Dapper fills each entity from its row. There is no enhancer, so every property loads with
// its row and nothing is lazy-loaded.
using System.Configuration;
using System.Linq;
using Dapper;
using Microsoft.Data.Sqlite;
using Telerik.OpenAccess.Metadata;

namespace Telerik.OpenAccess {
	
	public class OpenAccessContext : System.IDisposable {
		
		private readonly SqliteConnection connection;
		private readonly MetadataContainer container;
		
		public OpenAccessContext(string connection, BackendConfiguration backendConfiguration, MetadataSource metadataSource) : 
				this(connection, backendConfiguration, metadataSource.GetModel()) {
		}
		
		/// <summary>
		/// The connection is a connection string name from the application's configuration file,
		/// or else the connection string itself.
		/// </summary>
		public OpenAccessContext(string connection, BackendConfiguration backendConfiguration, MetadataContainer container) {
			ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[connection];
			this.connection = new SqliteConnection(settings != null ? settings.ConnectionString : connection);
			this.container = container;
		}
		
		/// <summary>
		/// The rows of the table that the metadata maps T to, read only when the query is enumerated.
		/// </summary>
		public IQueryable<T> GetAll<T>() {
			string table = this.container.Tables[typeof(T).FullName];
			return this.connection.Query<T>("SELECT * FROM \"" + table + "\"", buffered: false).AsQueryable();
		}
		
		public void Dispose() {
			this.connection.Dispose();
		}
	}
}
