#pragma warning disable 1591

namespace LazyLoadingSample {
	
	
	/// <summary>
	/// OpenAccess context that provides access to database entities.
	/// </summary>
	public class NorthwindEntityDiagrams : Telerik.OpenAccess.OpenAccessContext {
		
		/// <summary>
		/// The name is resolved as a connection string entry in the application's configuration
		/// file, so renaming it requires the same change there.
		/// </summary>
		private static string connectionStringName = "NorthwindEntityDiagrams";
		/// <summary>
		/// Built once when the type is first used and shared by every constructor that takes no
		/// backend argument, so changes to this instance reach all those contexts.
		/// </summary>
		private static Telerik.OpenAccess.BackendConfiguration backend = GetBackendConfiguration();
		/// <summary>
		/// Loaded once from the embedded resource named here; the mapping depends on that resource
		/// keeping this exact name inside the assembly.
		/// </summary>
		private static Telerik.OpenAccess.Metadata.MetadataSource metadataSource = Telerik.OpenAccess.Metadata.XmlMetadataSource.FromAssemblyResource("EntityDiagrams1.rlinq");
		
		/// <summary>
		/// Constructs a new DbContext using the provided connection string and meta data container.
		/// </summary>
		/// <param name="container">The metadata container.</param>
		/// <param name="connectionString">The connection string to the database.</param>
		public NorthwindEntityDiagrams(string connectionString, Telerik.OpenAccess.Metadata.MetadataContainer container) : 
				base(connectionString, GetBackendConfiguration(), container) {
		}
		
		/// <summary>
		/// Constructs a new DbContext using "NorthwindEntityDiagrams" from application's configuration file as a connection string.
		/// </summary>
		public NorthwindEntityDiagrams() : 
				base(connectionStringName, backend, metadataSource) {
		}
		
		/// <summary>
		/// Constructs a new DbContext using the provided connection string.
		/// </summary>
		/// <param name="connection">A fully initialized connection string for the database.</param>
		public NorthwindEntityDiagrams(string connection) : 
				base(connection, backend, metadataSource) {
		}
		
		/// <summary>
		/// Constructs a new DbContext using the provided settings for backend, connection string from the application's configuration file, and meta data provided via XmlMetadataSource from embedded resources.
		/// </summary>
		/// <param name="backendConfiguration">The backend that will be used.</param>
		public NorthwindEntityDiagrams(Telerik.OpenAccess.BackendConfiguration backendConfiguration) : 
				base(connectionStringName, backendConfiguration, metadataSource) {
		}
		
		/// <summary>
		/// Constructs a new DbContext using the provided settings for backend and connection, and meta data provided via XmlMetadataSource from embedded resources.
		/// </summary>
		/// <param name="connection">The connection string to the database.</param>
		/// <param name="metadataSource">Xml metadata source to be used by the context.</param>
		public NorthwindEntityDiagrams(string connection, Telerik.OpenAccess.Metadata.MetadataSource metadataSource) : 
				base(connection, backend, metadataSource) {
		}
		
		/// <summary>
		/// Constructs a new DbContext using the provided settings.
		/// </summary>
		/// <param name="connection">The connection string to the database.</param>
		/// <param name="backendConfiguration">The backend that will be used.</param>
		/// <param name="metadataSource">The metadata source for the context.</param>
		public NorthwindEntityDiagrams(string connection, Telerik.OpenAccess.BackendConfiguration backendConfiguration, Telerik.OpenAccess.Metadata.MetadataSource metadataSource) : 
				base(connection, backendConfiguration, metadataSource) {
		}
		
		/// <summary>
		/// Gets the query for Category.
		/// </summary>
		public System.Linq.IQueryable<Category> Categories {
			// Each call returns a new query that does not touch the database until it is
			// enumerated, so filters added by callers are part of the same query.
			get {
				return this.GetAll<Category>();
			}
		}
		
		/// <summary>
		/// Gets the query for CustomerDemographic.
		/// </summary>
		public System.Linq.IQueryable<CustomerDemographic> CustomerDemographics {
			get {
				return this.GetAll<CustomerDemographic>();
			}
		}
		
		/// <summary>
		/// Gets the query for Customer.
		/// </summary>
		public System.Linq.IQueryable<Customer> Customers {
			get {
				return this.GetAll<Customer>();
			}
		}
		
		/// <summary>
		/// Gets the query for Employee.
		/// </summary>
		public System.Linq.IQueryable<Employee> Employees {
			get {
				return this.GetAll<Employee>();
			}
		}
		
		/// <summary>
		/// Gets the query for OrderDetail.
		/// </summary>
		public System.Linq.IQueryable<OrderDetail> OrderDetails {
			get {
				return this.GetAll<OrderDetail>();
			}
		}
		
		/// <summary>
		/// Gets the query for Order.
		/// </summary>
		public System.Linq.IQueryable<Order> Orders {
			get {
				return this.GetAll<Order>();
			}
		}
		
		/// <summary>
		/// Gets the query for Product.
		/// </summary>
		public System.Linq.IQueryable<Product> Products {
			get {
				return this.GetAll<Product>();
			}
		}
		
		/// <summary>
		/// Gets the query for Region.
		/// </summary>
		public System.Linq.IQueryable<Region> Regions {
			get {
				return this.GetAll<Region>();
			}
		}
		
		/// <summary>
		/// Gets the query for Shipper.
		/// </summary>
		public System.Linq.IQueryable<Shipper> Shippers {
			get {
				return this.GetAll<Shipper>();
			}
		}
		
		/// <summary>
		/// Gets the query for Supplier.
		/// </summary>
		public System.Linq.IQueryable<Supplier> Suppliers {
			get {
				return this.GetAll<Supplier>();
			}
		}
		
		/// <summary>
		/// Gets the query for Territory.
		/// </summary>
		public System.Linq.IQueryable<Territory> Territories {
			get {
				return this.GetAll<Territory>();
			}
		}
		
		/// <summary>
		/// Every call returns a new instance. The container constructor gets its own copy, while
		/// the other constructors share the static field.
		/// </summary>
		public static Telerik.OpenAccess.BackendConfiguration GetBackendConfiguration() {
			Telerik.OpenAccess.BackendConfiguration backend = new Telerik.OpenAccess.BackendConfiguration();
			// Selects the Microsoft SQL Server backend; the mapping and connection string must
			// match this choice.
			backend.Backend = "mssql";
			return backend;
		}
	}
}
#pragma warning restore 1591
