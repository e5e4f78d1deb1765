// This example stands in for the project editor, the host program that opens DeviceForm: it
// loads a project file, lists the ModbusTcp driver's devices and opens the device window.
using System;
using System.Windows.Forms;
using Project;

namespace ModbusTcp.Example
{
    static class Program
    {
        /// <summary>
        /// The one argument is the path of the project file.
        /// </summary>
        [STAThread]
        static void Main( string[] args )
        {
            XMLProject project = new XMLProject( args[0] );
            project.DriverKey = "ModbusTcp";
            Application.Run( new MainForm( project ) );
        }
    }
}
