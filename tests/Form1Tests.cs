using System.Linq;
using System.Windows.Forms;
using WindowsFormsApp1;
using Xunit;

namespace Tests
{
    public class Form1Tests
    {
        [Fact]
        public void ReadAllFillsEveryGroupWithTheDrivesValues()
        {
            Ui.Drive.Registers[0] = 315;
            Ui.Drive.Registers[105] = 1500;
            Ui.Drive.Registers[1491] = 65535;
            Ui.Click(Ui.Form, "button1");
            Assert.StartsWith("参数上传成功", Ui.Get(() => Ui.Form.label3.Text));
            Assert.True(ModbusController.Allread_OK);
            Assert.Equal(315, ModbusController.Page00Values[0]);
            Assert.Equal(1500, ModbusController.Page01Values[5]);
            Assert.Equal(65535, ModbusController.Page14Values[91]);
        }
    }
}
