/*
 * Reads the Northwind connection string from the application configuration, builds the mapping
 * model from the embedded EntityDiagrams1.rlinq resource, and passes both to a context that the
 * using block disposes after one employee lookup.
 */
using System;
using System.Configuration;
using System.Linq;
using Telerik.OpenAccess.Metadata;


namespace LazyLoadingSample
{
    partial class Program
    {
        static void ContainerLazyLoading()
        {
            string connectionString = ConfigurationManager.ConnectionStrings["NorthwindEntityDiagrams"].ConnectionString;
            MetadataContainer container = XmlMetadataSource.FromAssemblyResource("EntityDiagrams1.rlinq").GetModel();

            using (var context = new NorthwindEntityDiagrams(connectionString, container))
            {
                // Null when no employee is named Morgan.
                var employee = context.Employees.FirstOrDefault(x => x.FirstName.Equals("Morgan"));

                Console.WriteLine("Notes: {0}", employee != null ? employee.Notes : "Not found");
            }
        }
    }
}
