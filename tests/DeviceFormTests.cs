/*
 * Tests DeviceForm through DeviceFormHost, one fresh host and project file per test. Each test
 * opens the window, fills its controls or answers the register dialog, presses buttons and checks
 * the register list, the message shown, the count of RefreshDriver calls and the device saved in
 * the file. Together they cover New and Modify states, adding and removing register ranges, Done,
 * Modify, Remove and Cancel.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace ModbusTcp.Tests
{
    public class DeviceFormTests
    {
        [Fact]
        public void NewListsTheDriverAddressesWithTheFirstSelected()
        {
            using ( DeviceFormHost host = new DeviceFormHost() )
            {
                DeviceForm form = host.Open( null );
                ComboBox ip = DeviceFormHost.Find<ComboBox>( form, "cmbIP" );

                // The address combo holds the driver's IP0 and IP1 values, and the ID box starts
                // at 1.
                Assert.Equal( new object[] { "127.0.0.1", "127.0.0.2" }, ip.Items.Cast<object>() );
                Assert.Equal( 0, ip.SelectedIndex );
                Assert.Equal( "1", DeviceFormHost.Find<TextBox>( form, "txtID" ).Text );
                Assert.Empty( DeviceFormHost.Rows( form ) );
            }
        }

        [Fact]
        public void AddRegisterAddsARowForEachRangeWithALength()
        {
            using ( DeviceFormHost host = new DeviceFormHost() )
            {
                DeviceForm form = host.Open( null );
                // DO start 0 length 2 gives "00001~00002"; DI has length 0 and adds no row; AI
                // start 5 length 3 gives "30006~30008", since AI rows count from 30001; AO has
                // length 0.
                host.AddRegisters( form, 0, 2, 4, 0, 5, 3, 0, 0 );
                // The AO length of 4 is set but the dialog is cancelled, so no row is added.
                host.Press( form, "btAddFC", dialog =>
                {
                    DeviceFormHost.Find<NumericUpDown>( dialog, "nudAOLength" ).Value = 4;
                    DeviceFormHost.Find<Button>( dialog, "btCancel" ).PerformClick();
                } );

                Assert.Equal( new[] { "00001~00002", "30006~30008" }, DeviceFormHost.Rows( form ) );
            }
        }

        [Fact]
        public void RemoveRegisterTakesTheSelectedRowsFromTheViewAndTheSave()
        {
            using ( DeviceFormHost host = new DeviceFormHost() )
            {
                DeviceForm form = host.Open( null );
                // One point of each type gives four rows in DO, DI, AI, AO order; selecting rows 1
                // and 3 removes the DI and AO ranges.
                host.AddRegisters( form, 0, 1, 0, 1, 0, 1, 0, 1 );
                ListView rows = DeviceFormHost.Find<ListView>( form, "lvFC" );
                rows.Items[1].Selected = true;
                rows.Items[3].Selected = true;
                host.Press( form, "btRemoveFC" );
                host.Press( form, "btDeviceAdd" );

                Assert.Equal( new[] { "00001~00001", "30001~30001" }, DeviceFormHost.Rows( form ) );
                XmlElement device = host.SavedDevice( DeviceFormHost.DeviceKey );
                // Two ranges are left, yet three are saved: Done adds a DI range for the device
                // status point after the listed ones.
                Assert.Equal( "3", device.GetAttribute( "RegisterNumber" ) );
                Assert.Equal( "DO", device.GetAttribute( "RegisterType0" ) );
                Assert.Equal( "AI", device.GetAttribute( "RegisterType1" ) );
            }
        }

        [Fact]
        public void DoneWritesTheDeviceItsStatusEntryAndItsMemoryTables()
        {
            using ( DeviceFormHost host = new DeviceFormHost() )
            {
                DeviceForm form = host.Open( null );
                // DO 0 length 2 and AI 5 length 3, with no DI range, so the status range is saved
                // as the third range, RegisterType2 "DI" with length 1.
                host.AddRegisters( form, 0, 2, 0, 0, 5, 3, 0, 0 );
                host.Press( form, "btDeviceAdd" );

                XmlElement device = host.SavedDevice( DeviceFormHost.DeviceKey );
                // The name is made from the address and the ID, and the address and ID are stored
                // as their own attributes.
                Assert.Equal( "127.0.0.1_ID1", device.GetAttribute( "Name" ) );
                Assert.Equal( "127.0.0.1", device.GetAttribute( "IP" ) );
                Assert.Equal( "1", device.GetAttribute( "ID" ) );
                Assert.Equal( "3", device.GetAttribute( "RegisterNumber" ) );
                Assert.Equal( "DI", device.GetAttribute( "RegisterType2" ) );
                Assert.Equal( "1", device.GetAttribute( "RegisterLength2" ) );
                // Besides the register tables the device gets a String table holding one point
                // named Message.
                Assert.Equal( new[] { "Message" }, DeviceFormHost.Points( device, "String" ) );
                Assert.Equal( new[] { "00001", "00002" }, DeviceFormHost.Points( device, "CoilStatus" ) );
                Assert.Equal( new[] { "Device Status(DI)" }, DeviceFormHost.Points( device, "InputStatus" ) );
                Assert.Equal( new[] { "30006", "30007", "30008" }, DeviceFormHost.Points( device, "InputRegister" ) );
                Assert.Empty( DeviceFormHost.Points( device, "HoldingRegister" ) );
                // A successful Done calls RefreshDriver once.
                Assert.Equal( 1, host.Refreshes );
            }
        }

        [Fact]
        public void DoneRefusesAnEmptyIdAndAKeyAlreadyThere()
        {
            using ( DeviceFormHost host = new DeviceFormHost() )
            {
                DeviceForm form = host.Open( null );
                // An empty ID is refused with a message box, and no device with an empty ID part
                // reaches the file.
                DeviceFormHost.Find<TextBox>( form, "txtID" ).Text = "";
                host.Press( form, "btDeviceAdd" );
                Assert.Equal( "There is no IP or ID edit.\n\rDevice is not added.", host.Message );
                Assert.Null( host.SavedDevice( "IP127o0o0o1ID" ) );

                // Two New windows left at their defaults give the same key; the first Done saves
                // it and the second is refused, so the refresh count stays at 1.
                host.Press( host.Open( null ), "btDeviceAdd" );
                host.Press( host.Open( null ), "btDeviceAdd" );
                Assert.Equal( "There is a same ID in the devices.\n\rDevice is not added.", host.Message );
                Assert.Equal( 1, host.Refreshes );
            }
        }

        [Fact]
        public void ModifyShowsTheSavedRangesWithoutTheStatusPoint()
        {
            using ( DeviceFormHost host = new DeviceFormHost() )
            {
                DeviceForm form = host.Open( null );
                DeviceFormHost.Find<TextBox>( form, "txtNickname" ).Text = "Pump";
                DeviceFormHost.Find<ComboBox>( form, "cmbIP" ).SelectedIndex = 1;
                // DI start 2 length 3 and AO start 0 length 1 on the second address.
                host.AddRegisters( form, 0, 0, 2, 3, 0, 0, 0, 1 );
                host.Press( form, "btDeviceAdd" );
                XmlElement device = host.SavedDevice( "IP127o0o0o2ID1" );
                // The saved DI range merges the status point into it: 3 points plus 1 gives a
                // length of 4, and the status point follows 10003 to 10005.
                Assert.Equal( "4", device.GetAttribute( "RegisterLength0" ) );
                Assert.Equal( new[] { "10003", "10004", "10005", "Device Status(DI)" }, DeviceFormHost.Points( device, "InputStatus" ) );

                DeviceForm reopened = host.Open( "IP127o0o0o2ID1" );

                Assert.Equal( "Pump", DeviceFormHost.Find<TextBox>( reopened, "txtNickname" ).Text );
                Assert.Equal( "127.0.0.2", DeviceFormHost.Find<ComboBox>( reopened, "cmbIP" ).Text );
                // Reopening shows the DI range as 10003~10005, without the status point, and the
                // AO range as 40001~40001.
                Assert.Equal( new[] { "10003~10005", "40001~40001" }, DeviceFormHost.Rows( reopened ) );
            }
        }

        [Fact]
        public void ModifySavesTheChangedRegisterList()
        {
            using ( DeviceFormHost host = new DeviceFormHost() )
            {
                DeviceForm form = host.Open( null );
                host.AddRegisters( form, 0, 2, 0, 0, 5, 3, 0, 0 );
                host.Press( form, "btDeviceAdd" );

                DeviceForm reopened = host.Open( DeviceFormHost.DeviceKey );
                Assert.Equal( new[] { "00001~00002", "30006~30008" }, DeviceFormHost.Rows( reopened ) );
                // Row 1 is the AI range 30006~30008, so Modify leaves DO and the status range,
                // which moves up to RegisterType1.
                DeviceFormHost.Find<ListView>( reopened, "lvFC" ).Items[1].Selected = true;
                host.Press( reopened, "btRemoveFC" );
                host.Press( reopened, "btDeviceModify" );

                XmlElement device = host.SavedDevice( DeviceFormHost.DeviceKey );
                Assert.Equal( "2", device.GetAttribute( "RegisterNumber" ) );
                Assert.Equal( "DI", device.GetAttribute( "RegisterType1" ) );
                Assert.Empty( DeviceFormHost.Points( device, "InputRegister" ) );
                // One refresh from Done and one from Modify.
                Assert.Equal( 2, host.Refreshes );

                // A second Modify in the same window keeps the earlier range and writes fresh points.
                host.AddRegisters( reopened, 10, 2, 0, 0, 0, 0, 0, 0 );
                host.Press( reopened, "btDeviceModify" );
                device = host.SavedDevice( DeviceFormHost.DeviceKey );
                // The points are written again from the whole list, so the earlier DO range 00001
                // to 00002 is followed by the new one at start 10, 00011 to 00012.
                Assert.Equal( new[] { "00001", "00002", "00011", "00012" }, DeviceFormHost.Points( device, "CoilStatus" ) );
            }
        }

        [Fact]
        public void RemoveTakesTheDeviceOutAndRefusesItAgain()
        {
            using ( DeviceFormHost host = new DeviceFormHost() )
            {
                host.Press( host.Open( null ), "btDeviceAdd" );
                DeviceForm reopened = host.Open( DeviceFormHost.DeviceKey );
                // Remove deletes the device from the file and refreshes; pressing it again in the
                // same window finds no device, shows a message and does not refresh.
                host.Press( reopened, "btDeviceRemove" );

                Assert.Null( host.SavedDevice( DeviceFormHost.DeviceKey ) );
                Assert.Equal( 2, host.Refreshes );

                host.Press( reopened, "btDeviceRemove" );
                Assert.Equal( "Device not remove.", host.Message );
                Assert.Equal( 2, host.Refreshes );
            }
        }

        [Fact]
        public void CancelClosesTheWindowWithoutSaving()
        {
            using ( DeviceFormHost host = new DeviceFormHost() )
            {
                // The file text before the window opens, compared after Cancel to show that the
                // added range was never saved.
                string saved = File.ReadAllText( host.PathName );
                DeviceForm form = host.Open( null );
                host.AddRegisters( form, 0, 2, 0, 0, 0, 0, 0, 0 );
                host.Press( form, "btCancel" );

                // Cancel disposes the window and calls no RefreshDriver.
                Assert.True( form.IsDisposed );
                Assert.Equal( saved, File.ReadAllText( host.PathName ) );
                Assert.Equal( 0, host.Refreshes );
            }
        }
    }
}
