using System.Linq;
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

        [Fact]
        public void MainFrmOpensWithTheStartPage()
        {
            Session.LogIn();
            string[] shown = Ui.Run(() =>
            {
                using (MainFrm f = new MainFrm("admin"))
                {
                    f.Show();
                    return Ui.Get<Panel>(f, "Panelm").Controls.Cast<Control>().Select(c => c.GetType().Name).ToArray();
                }
            });
            Assert.Contains("AvFrm", shown);
        }
    }
}
