using System.Data;

namespace CalteRia
{
    /// <summary>
    /// Keeps the grouper's table of main keywords, handed in again after every change.
    /// </summary>
    public class MyDT
    {
        private static DataTable dt;

        public static void SetDT(DataTable table)
        {
            dt = table;
        }
    }
}
