// Stand-in for Telerik.OpenAccess.BackendConfiguration: it only holds the backend's name,
// since the stand-in's context reaches a SQLite file whatever the name says.
namespace Telerik.OpenAccess {
	
	public class BackendConfiguration {
		
		public string Backend { get; set; }
	}
}
