/*
 * Runs DeviceForm inside a test MDI parent so the tests can drive it through its buttons. Each
 * host writes its own temporary project file with one ModbusTcp driver holding two addresses and
 * opens an XMLProject on it. Open creates the device window in New or Modify state, Press and
 * AddRegisters click its buttons and answer the modal windows they raise, and SavedDevice and
 * Points read the file back from disk. Disposing the host deletes the file.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using ListDriver;
using ModbusTcp;
using Project;

[assembly: Xunit.CollectionBehavior( DisableTestParallelization = true )]

namespace ModbusTcp.Tests
{
    /// <summary>
    /// The test's MDI parent: opens DeviceForm as the host program does, on a project file in a
    /// temporary folder, and counts the RefreshDriver calls.
    /// </summary>
    public class DeviceFormHost : Form, IListDriver
    {
        /// <summary>
        /// The key the tests expect for a device made on the first address with the default ID of
        /// 1.
        /// </summary>
        public const string DeviceKey = "IP127o0o0o1ID1";
        /// <summary>
        /// A random name per host, so every test works on its own file.
        /// </summary>
        public string PathName = Path.Combine( Path.GetTempPath(), Path.GetRandomFileName() + ".xml" );
        public XMLProject Project;
        public int Refreshes;
        public string Message;

        public DeviceFormHost()
        {
            // The driver lists two addresses through ipNumber and IP0, IP1, which the New test
            // expects to see in the address combo in that order.
            File.WriteAllText( PathName, "<Project><Driver Key=\"ModbusTcp\" ipNumber=\"2\" IP0=\"127.0.0.1\" IP1=\"127.0.0.2\" /></Project>" );
            Project = new XMLProject( PathName );
            IsMdiContainer = true;
            Show();
        }

        /// <summary>
        /// Unlike the example's main window, this closes no child window, so a test can keep
        /// pressing buttons in the same window after Done, Modify or Remove.
        /// </summary>
        public void RefreshDriver()
        {
            Refreshes++;
        }

        /// <summary>
        /// A null key opens the window in New state, any other key in Modify state for that saved
        /// device; Project is handed over before the state is set. Setting DriverKey also clears
        /// the project's current device. In every test here a New open comes first, which has
        /// already made ModbusTcp the current driver.
        /// </summary>
        public DeviceForm Open( string key )
        {
            DeviceForm form = new DeviceForm();
            form.MdiParent = this;
            form.Project = Project;
            if ( key == null )
            {
                Project.DriverKey = "ModbusTcp";
                form.SetDeviceState( "New" );
            }
            else
            {
                form.DeviceKey = key;
                form.SetDeviceState( "Modify" );
            }
            form.Show();
            return form;
        }

        public static T Find<T>( Form form, string name ) where T : Control
        {
            // Searches child controls at every depth and takes the first match; a name with no
            // match throws.
            return ( T )form.Controls.Find( name, true )[0];
        }

        public static string[] Rows( DeviceForm form )
        {
            // The text of each row's first column, in list order, for example "00001~00002".
            return Find<ListView>( form, "lvFC" ).Items.Cast<ListViewItem>().Select( item => item.Text ).ToArray();
        }

        /// <summary>
        /// Clicks the button; a modal window that it opens (the register dialog or a message box)
        /// is handed to answer, which must close it. A message box is closed here, and its text, read
        /// from Mono's message box form, is kept in Message.
        /// </summary>
        public void Press( Form form, string button, Action<Form> answer = null )
        {
            // Cleared first, so a press that raises no message box leaves Message null.
            Message = null;
            // PerformClick does not return while a modal window is open, but that window's message
            // loop still runs this timer's ticks, so every 50 ms the tick looks for the modal
            // window and handles it from inside the click.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += ( sender, e ) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault( open => open.Modal );
                if ( dialog == null )
                {
                    return;
                }
                // Stopped before handling, so one press answers one modal window only.
                timer.Stop();
                FieldInfo text = dialog.GetType().GetField( "msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance );
                if ( text != null )
                {
                    Message = ( string )text.GetValue( dialog );
                    dialog.Close();
                }
                else
                {
                    answer( dialog );
                }
            };
            timer.Start();
            try
            {
                Find<Button>( form, button ).PerformClick();
            }
            finally
            {
                // Disposed even when the click throws, so a leftover timer cannot tick into a
                // later press.
                timer.Dispose();
            }
        }

        /// <summary>
        /// Add Register, answered with start and length pairs in DO, DI, AI, AO order.
        /// </summary>
        public void AddRegisters( Form form, params int[] range )
        {
            Press( form, "btAddFC", dialog =>
            {
                string[] types = { "DO", "DI", "AI", "AO" };
                // Element 2i of range sets the start box of the i-th type and 2i+1 its length box,
                // the same order as SetRegister.ModbusMemoryRange.
                for ( int i = 0; i < 4; i++ )
                {
                    Find<NumericUpDown>( dialog, "nud" + types[i] + "Start" ).Value = range[i * 2];
                    Find<NumericUpDown>( dialog, "nud" + types[i] + "Length" ).Value = range[i * 2 + 1];
                }
                Find<Button>( dialog, "btOK" ).PerformClick();
            } );
        }

        public XmlElement SavedDevice( string key )
        {
            // Loads the file again from disk, so it sees only what has been saved; it returns null
            // when the driver has no device with that key.
            XmlDocument doc = new XmlDocument();
            doc.Load( PathName );
            return ( XmlElement )doc.SelectSingleNode( "/Project/Driver[@Key='ModbusTcp']/Device[@Key='" + key + "']" );
        }

        public static string[] Points( XmlElement device, string type )
        {
            // The Name of each point of that memory table in file order; an empty array when the
            // table has no points or does not exist.
            return device.SelectNodes( "Memory[@Type='" + type + "']/Point" ).Cast<XmlElement>().Select( point => point.GetAttribute( "Name" ) ).ToArray();
        }

        protected override void Dispose( bool disposing )
        {
            base.Dispose( disposing );
            // Deleted after the base dispose has closed the host's windows.
            File.Delete( PathName );
        }
    }
}
