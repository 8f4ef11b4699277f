/*
 * Runs Interface against a live GE session and its helpers: a KML with a LookAt opens centred on
 * it, closing removes one visible window and makes later calls return false or 0, and InitGE
 * starts a session again. Layer visibility takes effect only once a session is up, and the helpers
 * cover a Yes/No box, the wait form, the topmost flag, GUID text and the version string.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace TELRIVEL.Tests
{
    public class SessionTests
    {
        /// <summary>
        /// Counts the visible forms carrying the GE window's title.
        /// </summary>
        private static int GoogleEarthWindows()
        {
            return Application.OpenForms.Cast<Form>().Count(f => f.Text == "Google Earth" && f.Visible);
        }

        [Fact]
        public void GoogleEarthSessionOpensAFileAndCloses()
        {
            string kml = Path.GetTempFileName();
            File.WriteAllText(kml, "<kml xmlns=\"http://www.opengis.net/kml/2.2\"><Document><LookAt><longitude>-99</longitude><latitude>19</latitude><range>1000</range></LookAt></Document></kml>");
            Interface appGE = new Interface();
            appGE.StartGEApp(kml);
            File.Delete(kml);
            Assert.True(appGE.CheckGEPluginDLLVersion());
            // The session object is private, so its ViewExtents are read through reflection; the
            // LookAt at -99, 19 must sit at their centre.
            object ge = typeof(Interface).GetField("_appGE", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(appGE);
            EARTHLib.ViewExtentsGE view = (EARTHLib.ViewExtentsGE)ge.GetType().GetProperty("ViewExtents").GetValue(ge);
            Assert.Equal(-99, (view.East + view.West) / 2, 6);
            Assert.Equal(19, (view.North + view.South) / 2, 6);

            // Counted before closing so the check below sees exactly one window go.
            int windows = GoogleEarthWindows();
            Assert.True(appGE.CE_CloseGE());
            Assert.Equal(windows - 1, GoogleEarthWindows());
            // A second close, a version check and SetView all return false or 0 once no session is
            // open.
            Assert.False(appGE.CE_CloseGE());
            Assert.False(appGE.CheckGEPluginDLLVersion());
            Assert.Equal(0, appGE.SetView(19, -99, 0.01, 0.01, 1, 0, 0));

            Assert.Equal(1, appGE.InitGE(0));
            appGE.DeInitGE();
            Assert.False(appGE.CheckGEPluginDLLVersion());
        }

        [Fact]
        public void AFileThatIsNotKmlIsRefused()
        {
            string bad = Path.GetTempFileName();
            File.WriteAllText(bad, "not xml");
            // ThrowsAny passes for any exception type, derived or not.
            Assert.ThrowsAny<Exception>(() => new Interface().StartGEApp(bad));
            File.Delete(bad);
        }

        [Fact]
        public void LayersSwitchOnAndOff()
        {
            Interface appGE = new Interface();
            appGE.SetTerrainLayerVisibility(1);
            // Without a session the setter has no effect and the getter reports 0.
            Assert.Equal(0, appGE.CE_GetTerrainLayerVisibility());

            Assert.Equal(1, appGE.InitGE(0));
            // A new session starts with terrain on and 3D buildings off.
            Assert.Equal(1, appGE.CE_GetTerrainLayerVisibility());
            Assert.Equal(0, appGE.CE_Get3DBuildingVisibility());
            appGE.SetTerrainLayerVisibility(0);
            appGE.CE_Set3DBuildingVisibility(1, 1);
            Assert.Equal(0, appGE.CE_GetTerrainLayerVisibility());
            Assert.Equal(1, appGE.CE_Get3DBuildingVisibility());
            appGE.CE_SetTerrainLayerVisibility(1, 1);
            appGE.CE_Set3DBuildingVisibility(0, 1);
            Assert.Equal(1, appGE.CE_GetTerrainLayerVisibility());
            Assert.Equal(0, appGE.CE_Get3DBuildingVisibility());
        }

        private static int Answer(DialogResult button)
        {
            // Setting DialogResult closes the message box; Confirm maps Yes to 1 and No to 0.
            Ui.When("MessageBoxForm", box => box.DialogResult = button);
            return new Interface().Confirm("¿Continuar?", 0);
        }

        [Fact]
        public void Helpers()
        {
            Assert.Equal(1, Answer(DialogResult.Yes));
            Assert.Equal(0, Answer(DialogResult.No));

            Interface appGE = new Interface();
            appGE.CE_DisplayWaitFrm("Procesando...");
            Form wait = Application.OpenForms.Cast<Form>().Single(f => f is frmWait);
            Assert.True(wait.Visible);
            Assert.Equal("Procesando...", Ui.Get<Label>(wait, "lblMessage").Text);
            appGE.CE_CloseWaitFrm();
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is frmWait);

            using (Form form = new Form())
            {
                form.Show();
                // The window is passed by its handle as an int, and the second argument switches
                // TopMost on or off.
                appGE.CE_SetTopMostWindow((int)form.Handle, 1);
                Assert.True(form.TopMost);
                appGE.CE_SetTopMostWindow((int)form.Handle, 0);
                Assert.False(form.TopMost);
            }

            Assert.Matches("^[0-9a-f]{8}$", appGE.CE_NewGUID(8));
            // A length over 32 still yields 32 hex digits, a whole GUID without dashes.
            Assert.Matches("^[0-9a-f]{32}$", appGE.CE_NewGUID(40));
            Assert.Matches(@"^TELRIVEL \d+\.\d+\.\d+\.\d+$", appGE.ToString());
        }
    }
}
