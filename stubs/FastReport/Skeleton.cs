// SKELETON: compile-level placeholder of the FastReport stand-in.
using System.Data;
namespace FastReport
{
    public class PrintSettings { public bool ShowDialog; }
    public class Report
    {
        public PrintSettings PrintSettings = new PrintSettings();
        public void Load(string fileName) { }
        public void RegisterData(DataSet data) { }
        public void Print() { }
    }
}
