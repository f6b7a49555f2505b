using System.Windows.Forms;
using Xunit;

namespace NORRORIO.Tests
{
    public class SmokeTests
    {
        [Fact]
        public void DataFrmShowsTheConnectionStringOfSysXml()
        {
            string text = Ui.Run(() =>
            {
                using (DataFrm f = new DataFrm())
                {
                    f.Show();
                    return Ui.Get<TextBox>(f, "txtsql").Text;
                }
            });
            Assert.Contains("Initial Catalog=norrorio", text);
        }
    }
}
