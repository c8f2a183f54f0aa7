using System;
using System.IO;
using PRINETOR.Services;
using PRINETOR.Stubs;

namespace PRINETOR.Example
{
    /// <summary>
    /// Builds a fresh database beside the program, saves two states and a district through the
    /// services, and prints the active lists.
    /// </summary>
    public class Program
    {
        public static void Main()
        {
            SQLiteDatabase.Create(AppContext.BaseDirectory);

            var maharashtra = StateService.Save("MH", "Maharashtra");
            StateService.Save("GJ", "Gujarat");
            DistrictService.Save(maharashtra.ID, "Nashik");

            Console.WriteLine("Active states:");
            foreach (var state in StateService.GetAllActive())
            {
                Console.WriteLine("  {0} {1} {2}", state.ID, state.Code, state.Name);
            }
            Console.WriteLine("Active districts:");
            foreach (var district in DistrictService.GetAllActive())
            {
                Console.WriteLine("  {0} {1} ({2})", district.ID, district.Name, district.evsaro_state_master == null ? "" : district.evsaro_state_master.Name);
            }
        }
    }
}
