using System.Linq;
using System.Windows.Forms;
using AppClient;
using DevOpt;
using Xunit;

namespace Tests
{
    [Collection("Static state")]
    public class FrmMainTests : IClassFixture<App>
    {
        readonly App _app;

        public FrmMainTests(App app) { _app = app; }

        [Fact]
        public void ConnectsBuildsTheModelAndFillsThePages()
        {
            Assert.Equal(61843, CSysMess.Dm.DevInfo.ProId);
            Assert.True(CSysMess.Dm.Online);
            Assert.Equal(5, CSysMess.Dm.PstInfo.Current);
            Frm001 frm = (Frm001)AppCommon.OpenForm["Frm001"];
            Assert.Equal(8, _app.Get(() => App.Field<Panel>(frm, "pnl_Ch").Controls.OfType<ChCtr>().Count()));
            Assert.Equal(8, AppCommon.OutSetDt.Rows.Count);
        }
    }
}
