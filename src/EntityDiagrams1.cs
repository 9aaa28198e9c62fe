#pragma warning disable 1591

namespace LazyLoadingSample {
	
	/// <summary>
	/// A row of the Categories table.
	/// </summary>
	public partial class Category {
	}
	
	/// <summary>
	/// A row of the CustomerDemographics table.
	/// </summary>
	public partial class CustomerDemographic {
	}
	
	/// <summary>
	/// A row of the Customers table.
	/// </summary>
	public partial class Customer {
	}
	
	/// <summary>
	/// A row of the Employees table.
	/// </summary>
	public partial class Employee {
		
		/// <summary>
		/// Gets or sets the FirstName column.
		/// </summary>
		public virtual string FirstName { get; set; }
		
		/// <summary>
		/// Gets or sets the Notes column.
		/// </summary>
		public virtual string Notes { get; set; }
	}
	
	/// <summary>
	/// A row of the Order Details table.
	/// </summary>
	public partial class OrderDetail {
	}
	
	/// <summary>
	/// A row of the Orders table.
	/// </summary>
	public partial class Order {
	}
	
	/// <summary>
	/// A row of the Products table.
	/// </summary>
	public partial class Product {
	}
	
	/// <summary>
	/// A row of the Region table.
	/// </summary>
	public partial class Region {
	}
	
	/// <summary>
	/// A row of the Shippers table.
	/// </summary>
	public partial class Shipper {
	}
	
	/// <summary>
	/// A row of the Suppliers table.
	/// </summary>
	public partial class Supplier {
	}
	
	/// <summary>
	/// A row of the Territories table.
	/// </summary>
	public partial class Territory {
	}
}
#pragma warning restore 1591
