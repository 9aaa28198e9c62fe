/*
 * Runs two lazy-loading demos in turn; the shown one opens a context from the configured
 * connection string, finds the first employee named Morgan and prints their notes, or "Not found"
 * when none matches.
 */
using System;
using System.Linq;
using Telerik.OpenAccess;


namespace LazyLoadingSample
{
    partial class Program
    {
        static void Main(string[] args)
        {
            DesignerLazyLoading();
            ContainerLazyLoading();
        }

        static void DesignerLazyLoading()
        {
            using (var context = new NorthwindEntityDiagrams())
            {
                // FirstOrDefault returns null instead of throwing when no employee matches, which
                // the check below handles.
                var employee = context.Employees.FirstOrDefault(x => x.FirstName.Equals("Morgan"));

                string notes = string.Empty;

                if (employee != null)
                {
                    notes = employee.Notes;
                }
                else
                {
                    notes = "Not found";
                }


                Console.WriteLine("Notes: {0}", notes);
            }
        }


    }
}
