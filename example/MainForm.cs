// Part of the example that stands in for the project editor's main window.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Project;
using ListDriver;

namespace ModbusTcp.Example
{
    public partial class MainForm : Form, IListDriver
    {
        private XMLProject _project;

        public MainForm( XMLProject project )
        {
            InitializeComponent();
            _project = project;
            ListDevices();
        }

        /// <summary>
        /// Called by the device window after its Done, Modify or Remove: that window is finished,
        /// so it is closed, and the devices are listed again.
        /// </summary>
        public void RefreshDriver()
        {
            if ( this.ActiveMdiChild != null )
            {
                this.ActiveMdiChild.Close();
            }
            ListDevices();
        }

        private void ListDevices()
        {
            lvDevices.Items.Clear();
            foreach ( KeyValuePair<string, string> device in _project.GetDeviceNames() )
            {
                lvDevices.Items.Add( new ListViewItem( new string[] { device.Key, device.Value } ) );
            }
        }

        private void newDeviceToolStripMenuItem_Click( object sender, EventArgs e )
        {
            _project.DriverKey = "ModbusTcp";
            DeviceForm form = new DeviceForm();
            form.MdiParent = this;
            form.Project = _project;
            form.SetDeviceState( "New" );
            form.Show();
        }

        private void lvDevices_DoubleClick( object sender, EventArgs e )
        {
            if ( lvDevices.SelectedItems.Count == 0 )
            {
                return;
            }
            DeviceForm form = new DeviceForm();
            form.MdiParent = this;
            form.Project = _project;
            form.DeviceKey = lvDevices.SelectedItems[0].Text;
            form.SetDeviceState( "Modify" );
            form.Show();
        }
    }
}
