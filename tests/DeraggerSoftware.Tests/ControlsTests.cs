using System.Drawing;
using System.Windows.Forms;
using DeraggerSoftware.Classes;
using DeraggerSoftware.UserControls;
using Xunit;

namespace DeraggerSoftware.Tests
{
    /// <summary>
    /// The program's own controls, as the screens use them.
    /// </summary>
    public class ControlsTests
    {
        public ControlsTests()
        {
            Session.Reset();
        }

        private static Color Centre(Led led)
        {
            using (Bitmap bitmap = new Bitmap(led.Width, led.Height))
            {
                led.DrawToBitmap(bitmap, new Rectangle(0, 0, led.Width, led.Height));
                return bitmap.GetPixel(led.Width / 2, led.Height / 2);
            }
        }

        [Fact]
        public void ScreensBuildWithTheirResourcesAndDiagnosticsLightsDigitalInputOne()
        {
            using (Panel panel = new Panel())
            using (Home home = new Home(panel))
            using (Applications apps = new Applications(panel))
            using (Diagnostics page = new Diagnostics(panel))
            {
                Assert.Equal(2, Session.Field<ImageList>(home, "imageListButtons").Images.Count);
                Assert.Equal(2, Session.Field<ImageList>(apps, "imageListButtons").Images.Count);

                SessionData.CurrentControl = page;
                panel.Controls.Add(page);
                panel.CreateControl();
                Led input1 = Session.Field<Led>(page, "ledDI01");

                Session.Registers(46, 1);
                Session.Complete(new ReadDiagnosticInformation());
                Assert.True(input1.Active);
                Assert.Equal(Color.Orange.ToArgb(), Centre(input1).ToArgb());

                Session.Registers(46, 6);
                Session.Complete(new ReadDiagnosticInformation());
                Assert.False(input1.Active);
                Assert.Equal(SystemColors.Control.ToArgb(), Centre(input1).ToArgb());
            }
        }
    }
}
