/*
 * Edits one Modbus TCP device entry of an XMLProject: its connection IP, station ID, name and a
 * list of register ranges. The caller sets Project, then DeviceKey, then calls SetDeviceState with
 * "New" or "Modify"; the "Modify" case rebuilds the register list from the device's stored keys.
 * Register ranges are held twice and kept in step, as RegProperty entries in listRegProperty and
 * as rows in lvFC, so the add and remove handlers change both at the same position. Done and
 * Modify both end in RecordSetDevice, which writes the device keys and per-type memory tables,
 * saves the project and asks the MDI parent to refresh its driver list. One extra DI bit is always
 * stored as a device-status point and is hidden again when the device is reloaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Project;
using ModbusSerial;
using ListDriver;

namespace ModbusTcp
{
    public partial class DeviceForm : Form
    {
        /// <summary>
        /// Written into the project's DriverKey before this form reads or writes device settings,
        /// so lookups happen under this driver.
        /// </summary>
        private string _DriverKey = "ModbusTcp";
        /// <summary>
        /// Key of the device being edited: set through DeviceKey for an existing device, or built
        /// from IP and ID by btDeviceAdd_Click for a new one.
        /// </summary>
        private string _DeviceKey = "";

        /// <summary>
        /// Register ranges in the same order as the rows of lvFC. Index i here matches row i there,
        /// which btRemoveFC_Click and the DI handling in SetDeviceState rely on.
        /// </summary>
        private List<RegProperty> listRegProperty = new List<RegProperty>();
        /// <summary>
        /// Per-type memory point lists, cleared and refilled by RecordSetDevice on each save, with
        /// one entry per register address in the order the ranges appear in listRegProperty.
        /// </summary>
        private List<MemoryProperty> listDOMemory = new List<MemoryProperty>();
        private List<MemoryProperty> listDIMemory = new List<MemoryProperty>();
        private List<MemoryProperty> listAIMemory = new List<MemoryProperty>();
        private List<MemoryProperty> listAOMemory = new List<MemoryProperty>();

        /// <summary>
        /// Shared project document; GetDevice and SetDevice take only a value name, so they act on
        /// whatever DriverKey and DeviceKey it currently holds.
        /// </summary>
        private XMLProject _project;

        public DeviceForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Write-only; must be set before DeviceKey or SetDeviceState, both of which dereference
        /// _project.
        /// </summary>
        public Project.XMLProject Project
        {
            set
            {
                _project = value;
            }
        }

        /// <summary>
        /// Points the project at this driver and device, then loads the stored station ID and name
        /// into the text boxes; the IP and the register list are loaded only by
        /// SetDeviceState("Modify").
        /// </summary>
        public string DeviceKey
        {
            set
            {
                _DeviceKey = value;
                _project.DriverKey = _DriverKey;
                _project.DeviceKey = _DeviceKey;

                txtID.Text = _project.GetDevice( "ID" );
                txtNickname.Text = _project.GetDevice( "Nickname" );
            }
        }

        /// <summary>
        /// Any State other than "New" or "Modify" changes nothing.
        /// </summary>
        public void SetDeviceState( string State )
        {
            switch ( State )
            {
                //Add
                case "New":
                    btDeviceAdd.Enabled = true;
                    btDeviceModify.Enabled = false;
                    btDeviceRemove.Enabled = false;

                    txtID.Enabled = true;
                    cmbIP.Enabled = true;
                    txtNickname.Enabled = true;

                    // New devices default to station address 1 with no IP text or name;
                    // addIPToCombobox then selects the first configured IP if there is one.
                    txtID.Text = "1";
                    cmbIP.Text = null;
                    txtNickname.Text = null;
                    listRegProperty.Clear();
                    addIPToCombobox();
                    break;
                //Modify
                case "Modify":
                    btDeviceAdd.Enabled = false;
                    btDeviceModify.Enabled = true;
                    btDeviceRemove.Enabled = true;
                    // An existing device's IP and ID make up its key, so they are locked here;
                    // btDeviceModify_Click rewrites the other settings under the same key.
                    txtID.Enabled = false;
                    cmbIP.Enabled = false;
                    txtNickname.Enabled = false;

                    listRegProperty.Clear();
                    addIPToCombobox();
                    cmbIP.Text = _project.GetDevice( "IP" );
                    // A missing or empty RegisterNumber reads as 0 through ConvertToInt, which
                    // leaves the register list empty.
                    if ( ConvertToInt( _project.GetDevice( "RegisterNumber" ) ) > 0 )
                    {
                        int numReg = ConvertToInt( _project.GetDevice( "RegisterNumber" ) );
                        string sRegType = "";
                        int iStartAddr = 0;
                        int iLength = 0;
                        // Offset added to the zero-based stored address to give the displayed
                        // Modbus reference number: 1 for DO, 10001 for DI, 30001 for AI, 40001 for
                        // AO.
                        UInt32 iBaseDiv = 0;

                        bool bIncludeDI = false;
                        int iIndxDI = 0;
                        int iIndxDISelItem = 0;

                        lvFC.Items.Clear();
                        for ( int i = 0; i < numReg; i++ )
                        {
                            ListViewItem lvItem = new ListViewItem();
                            RegProperty prop = new RegProperty();

                            sRegType = _project.GetDevice( "RegisterType" + i.ToString() );
                            iStartAddr = ConvertToInt( _project.GetDevice( "StartAddress" + i.ToString() ) );
                            iLength = ConvertToInt( _project.GetDevice( "RegisterLength" + i.ToString() ) );
                            switch ( sRegType )
                            {
                                case "DO":
                                    iBaseDiv = 1;
                                    prop.RegType = "DO";
                                    break;
                                case "DI":
                                    iBaseDiv = 10001;
                                    bIncludeDI = true;
                                    // Records where this DI entry sits in both lists. A later DI
                                    // entry overwrites these values, so after the loop they point
                                    // at the last DI entry, the same one RecordSetDevice
                                    // lengthened by one.
                                    iIndxDI = listRegProperty.Count;
                                    iIndxDISelItem = lvFC.Items.Count;
                                    prop.RegType = "DI";
                                    break;
                                case "AI":
                                    iBaseDiv = 30001;
                                    prop.RegType = "AI";
                                    break;
                                case "AO":
                                    iBaseDiv = 40001;
                                    prop.RegType = "AO";
                                    break;
                            }
                            // Shows an inclusive range; for example AI at start 5 with length 4
                            // gives "30006~30009".
                            lvItem.Text = ( iStartAddr + iBaseDiv ).ToString( "00000" ) + "~" + ( iStartAddr + iBaseDiv + iLength - 1 ).ToString( "00000" );

                            lvFC.Items.Add( lvItem );
                            prop.StartAddress = iStartAddr;
                            prop.Length = iLength;
                            prop.SelectItem = lvItem.Text;
                            listRegProperty.Add( prop );
                        }
                        // Undoes the extra status bit that RecordSetDevice stored. The last DI
                        // entry is shortened by one and its row text is rebuilt, so stored start 0
                        // with length 9 shows as "10001~10008".
                        if ( bIncludeDI )
                        {
                            RegProperty propDI = new RegProperty();
                            propDI.RegType = "DI";
                            propDI.StartAddress = listRegProperty[iIndxDI].StartAddress;
                            propDI.Length = listRegProperty[iIndxDI].Length - 1;

                            ListViewItem SelItem = new ListViewItem();
                            iBaseDiv = 10001;
                            SelItem.Text = ( ( UInt32 )propDI.StartAddress + iBaseDiv ).ToString( "00000" ) + "~" + ( ( UInt32 )propDI.StartAddress + iBaseDiv + propDI.Length - 1 ).ToString( "00000" );
                            propDI.SelectItem = SelItem.Text;
                            #region Remove DI when The first DI NG
                            // Length 0 means the entry held only the status bit added for a device
                            // with no DI range, so it is dropped from both lists. Returning here
                            // ends the Modify case, which is the last step of the method.
                            if ( propDI.Length == 0 )
                            {
                                listRegProperty.RemoveAt( iIndxDI );
                                lvFC.Items.RemoveAt( iIndxDISelItem );
                                return;
                            }
                            #endregion
                            // Replaces the list entry and the row at the same positions so the two
                            // stay in step.
                            listRegProperty[iIndxDI] = propDI;
                            lvFC.Items[iIndxDISelItem] = SelItem;
                        }
                    }

                    break;
            }
        }

        /// <summary>
        /// Builds the device key from the IP with each '.' turned into 'o', then "ID" and the
        /// station text, and asks the project to add it. A false result is reported as a duplicate
        /// and nothing is written. The display name passed to DeviceAdd is the nickname, or IP +
        /// "_ID" + station when the nickname is empty.
        /// </summary>
        private void btDeviceAdd_Click( object sender, EventArgs e )
        {
            //ID Format
            _DeviceKey = "IP" + cmbIP.Text.Replace( ".", "o" ) + "ID" + txtID.Text;

            _project.DriverKey = _DriverKey;

            // Checked after the key is built but before anything is added, so an empty IP or ID
            // never reaches the project.
            if ( cmbIP.Text == "" || txtID.Text == "" )
            {
                MessageBox.Show( "There is no IP or ID edit.\n\rDevice is not added." );
                return;
            }

            if ( txtNickname.Text.Length > 0 )
            {
                if ( !_project.DeviceAdd( _DeviceKey, txtNickname.Text ) )
                {
                    MessageBox.Show( "There is a same ID in the devices.\n\rDevice is not added." );
                    return;
                }
            }
            else
            {
                if ( !_project.DeviceAdd( _DeviceKey, cmbIP.Text + "_ID" + txtID.Text ) )
                {
                    MessageBox.Show( "There is a same ID in the devices.\n\rDevice is not added." );
                    return;
                }
            }

            // Settings are written only after DeviceAdd has succeeded.
            RecordSetDevice();
        }

        private void btDeviceModify_Click( object sender, EventArgs e )
        {
            // Re-points the project at this device before RecordSetDevice writes through it,
            // because DriverKey and DeviceKey are settable state on the shared project.
            _project.DriverKey = _DriverKey;

            _project.DeviceKey = _DeviceKey;

            RecordSetDevice();
        }

        private void btCancel_Click( object sender, EventArgs e )
        {
            this.Close();
        }

        //Delete the information in the XML file 
        private void btDeviceRemove_Click( object sender, EventArgs e )
        {
            // DeviceRemove is given both keys directly. On a false result the message is shown and
            // the parent is not refreshed; otherwise the refresh requires MdiParent to implement
            // IListDriver.
            if ( !_project.DeviceRemove( _DriverKey, _DeviceKey ) )
            {
                MessageBox.Show( "Device not remove." );
                return;
            }

            ( ( IListDriver )this.MdiParent ).RefreshDriver();
        }

        /// <summary>
        /// Opens SetRegister modally and reads ModbusMemoryRange as four (start, length) pairs in
        /// the order DO, DI, AI, AO. Each pair with a start of 0 or more and a length above 0
        /// becomes one new entry, appended to both listRegProperty and lvFC.
        /// </summary>
        private void btAddFC_Click( object sender, EventArgs e )
        {
            SetRegister dlgSetRegister = new SetRegister();
            dlgSetRegister.ShowDialog();
            if ( dlgSetRegister.DialogResult == DialogResult.OK )
            {
                int[] iRegRange = dlgSetRegister.ModbusMemoryRange;
                for ( int i = 0; i < 4; i++ )
                {
                    if ( iRegRange[i * 2] > -1 && iRegRange[i * 2 + 1] > 0 )
                    {
                        ListViewItem lvItem = new ListViewItem();
                        UInt32 iBase = 0;
                        RegProperty prop;
                        prop = new RegProperty();
                        switch ( i )
                        {
                            //DO
                            case 0:
                                iBase = 00001;
                                prop.RegType = "DO";
                                break;

                            //DI  
                            case 1:
                                iBase = 10001;
                                prop.RegType = "DI";
                                break;

                            //AI
                            case 2:
                                iBase = 30001;
                                prop.RegType = "AI";
                                break;

                            //AO
                            case 3:
                                iBase = 40001;
                                prop.RegType = "AO";
                                break;
                        }
                        // For example the AO pair (100, 10) gives "40101~40110", while the stored
                        // StartAddress stays zero-based at 100.
                        lvItem.Text = ( ( UInt32 )iRegRange[i * 2] + iBase ).ToString( "00000" ) + "~" + ( ( UInt32 )iRegRange[i * 2] + iBase + ( iRegRange[i * 2 + 1] ) - 1 ).ToString( "00000" );
                        prop.StartAddress = iRegRange[i * 2];
                        prop.Length = iRegRange[i * 2 + 1];
                        prop.SelectItem = lvItem.Text;
                        listRegProperty.Add( prop );
                        lvFC.Items.Add( lvItem );
                    }
                }
            }
        }

        private void btRemoveFC_Click( object sender, EventArgs e )
        {
            _project.DriverKey = _DriverKey;
            _project.DeviceKey = _DeviceKey;

            if ( lvFC.SelectedItems.Count > 0 )
            {
                // SelectedItems lists rows in ascending index order, and each earlier removal
                // shifts later entries down by one, so subtracting i reaches the same entry:
                // selected rows 1 and 3 remove list indices 1 and then 2.
                for ( int i = 0; i < lvFC.SelectedItems.Count; i++ )
                {
                    listRegProperty.RemoveAt( lvFC.SelectedItems[i].Index - i );
                }
                // Rows are removed only after the list entries, because removing a row changes the
                // Index values used above.
                while ( lvFC.SelectedItems.Count > 0 )
                {
                    lvFC.Items.Remove( lvFC.SelectedItems[0] );
                }
            }
        }

        /// <summary>
        /// Empty text counts as 0. Other text goes through Convert.ToInt16, so it must be a whole
        /// number from -32768 to 32767 or an exception is thrown.
        /// </summary>
        private int ConvertToInt( string sKey )
        {
            if ( sKey == "" ) sKey = "0";
            return Convert.ToInt16( sKey );
        }

        /// <summary>
        /// Writes the whole device definition in a fixed order: identity fields, one "String"
        /// memory named "Message", the register keys, the DI status adjustment, then the four
        /// memory tables. It finishes by saving the project and refreshing the MDI parent. It
        /// relies on _project already pointing at this device.
        /// </summary>
        private void RecordSetDevice()
        {
            _project.SetDevice( "IP", cmbIP.Text );

            _project.SetDevice( "ID", txtID.Text );
            _project.SetDevice( "Nickname", txtNickname.Text );
            _project.SetDeviceMemoryNumber( "String", 1 );
            _project.SetDeviceMemoryName( "String", 0, "Message" );
            // The default name is set after "Nickname" has been stored, so it reaches only the
            // message description and the text box. For example, station 3 with no name gives
            // "MRTU3_3: Message".
            if ( txtNickname.Text.Length == 0 )
            {
                txtNickname.Text = "MRTU" + txtID.Text;
            }
            _project.SetDeviceMemoryDescription( "String", 0, txtNickname.Text + "_" + txtID.Text + ": Message" );
            _project.SetDeviceMemoryNote( "String", 0, "" );

            #region set register
            listDOMemory.Clear();
            listDIMemory.Clear();
            listAIMemory.Clear();
            listAOMemory.Clear();
            int iNumDI = 0;
            int iNumDO = 0;
            int iNumAI = 0;
            int iNumAO = 0;
            bool bHasDI = false;
            int iIndxDI = 0;

            if ( listRegProperty.Count > 0 )
            {
                for ( int i = 0; i < listRegProperty.Count; i++ )
                {
                    // Stores each range under indexed keys such as RegisterType0 and
                    // StartAddress0, the same keys SetDeviceState reads back.
                    _project.SetDevice( "RegisterType" + i.ToString(), listRegProperty[i].RegType );
                    _project.SetDevice( "StartAddress" + i.ToString(), listRegProperty[i].StartAddress );
                    _project.SetDevice( "RegisterLength" + i.ToString(), listRegProperty[i].Length );
                    _project.SetDevice( "SelectItem" + i.ToString(), listRegProperty[i].SelectItem );
                    switch ( listRegProperty[i].RegType )
                    {
                        case "DO":
                            iNumDO += listRegProperty[i].Length;
                            for ( int j = 0; j < listRegProperty[i].Length; j++ )
                            {
                                MemoryProperty mp = new MemoryProperty();
                                // DO point names are zero-padded five-digit references, so start 0
                                // gives "00001", "00002" and so on. DI, AI and AO names add 10000,
                                // 30000 or 40000 and are not padded, so AI start 0 gives "30001".
                                mp.Name = ( listRegProperty[i].StartAddress + 1 + j ).ToString( "00000" );
                                mp.Description = "IP:" + cmbIP.Text + "ID" + txtID.Text + "Address:" + ( listRegProperty[i].StartAddress + 1 + j ).ToString( "00000" );
                                listDOMemory.Add( mp );
                            }
                            break;
                        case "DI":
                            iNumDI += listRegProperty[i].Length;
                            for ( int j = 0; j < listRegProperty[i].Length; j++ )
                            {
                                MemoryProperty mp = new MemoryProperty();
                                mp.Name = ( listRegProperty[i].StartAddress + 1 + j + 10000 ).ToString();
                                mp.Description = "IP:" + cmbIP.Text + "ID" + txtID.Text + "Address:" + ( listRegProperty[i].StartAddress + 1 + j + 10000 ).ToString();
                                listDIMemory.Add( mp );
                            }
                            // Ends up at the last DI entry, which is the entry SetDeviceState
                            // shortens on reload.
                            iIndxDI = i;
                            bHasDI = true;
                            break;
                        case "AI":
                            iNumAI += listRegProperty[i].Length;
                            for ( int j = 0; j < listRegProperty[i].Length; j++ )
                            {
                                MemoryProperty mp = new MemoryProperty();
                                mp.Name = ( listRegProperty[i].StartAddress + 1 + j + 30000 ).ToString();
                                mp.Description = "IP:" + cmbIP.Text + "ID" + txtID.Text + "Address:" + ( listRegProperty[i].StartAddress + 1 + j + 30000 ).ToString();
                                listAIMemory.Add( mp );
                            }
                            break;
                        case "AO":
                            iNumAO += listRegProperty[i].Length;
                            for ( int j = 0; j < listRegProperty[i].Length; j++ )
                            {
                                MemoryProperty mp = new MemoryProperty();
                                mp.Name = ( listRegProperty[i].StartAddress + 1 + j + 40000 ).ToString();
                                mp.Description = "IP:" + cmbIP.Text + "ID" + txtID.Text + "Address:" + ( listRegProperty[i].StartAddress + 1 + j + 40000 );
                                listAOMemory.Add( mp );
                            }
                            break;
                    }
                }
            }
            #endregion

            //Add the device state when there is no DI setting
            #region 規劃DI訊息刪減
            if ( bHasDI )
            {
                //Has DI memory
                _project.SetDevice( "RegisterNumber", listRegProperty.Count );
                // Overwrites the length just written for the last DI entry with one more,
                // reserving a bit for device status; DI start 0 with length 8 is stored as length
                // 9.
                _project.SetDevice( "RegisterLength" + iIndxDI.ToString(), listRegProperty[iIndxDI].Length + 1 );
            }
            else
            {
                //No DI memory and act as device status
                _project.SetDevice( "RegisterNumber", listRegProperty.Count + 1 );
                // With no DI range, an extra entry of DI start 0 length 1 is stored at index
                // Count, and RegisterNumber counts it. No SelectItem key is written for it.
                // SetDeviceState drops it again because its shortened length is 0.
                _project.SetDevice( "RegisterType" + listRegProperty.Count.ToString(), "DI" );
                _project.SetDevice( "StartAddress" + listRegProperty.Count.ToString(), 0 );
                _project.SetDevice( "RegisterLength" + listRegProperty.Count.ToString(), 1 );
            }
            #endregion

            //DO
            #region DO
            if ( iNumDO > 0 )
            {
                // Memory slot i takes listDOMemory[i], whose order follows the DO ranges in
                // listRegProperty.
                _project.SetDeviceMemoryNumber( "CoilStatus", iNumDO );
                for ( int i = 0; i < iNumDO; i++ )
                {
                    _project.SetDeviceMemoryName( "CoilStatus", i, listDOMemory[i].Name );
                    _project.SetDeviceMemoryDescription( "CoilStatus", i, listDOMemory[i].Description );
                }
            }
            else
            {
                _project.SetDeviceMemoryNumber( "CoilStatus", iNumDO );
            }
            #endregion
            //DI
            #region DI
            iNumDI += 1; //Device Status Memory
            // iNumDI is at least 1 here because of the increment, so InputStatus always gets at
            // least the status slot.
            if ( iNumDI > 0 )
            {
                _project.SetDeviceMemoryNumber( "InputStatus", iNumDI );
                for ( int i = 0; i < iNumDI; i++ )
                {
                    // The status point takes the last slot, after all named DI points, and
                    // describes online as 1 and offline as 0.
                    if ( i == ( iNumDI - 1 ) ) //device status part
                    {
                        _project.SetDeviceMemoryName( "InputStatus", i, "Device Status(DI)" );
                        _project.SetDeviceMemoryDescription( "InputStatus", i, "On Line=1\\ Off Line=0" );
                    }
                    else
                    {
                        _project.SetDeviceMemoryName( "InputStatus", i, listDIMemory[i].Name );
                        _project.SetDeviceMemoryDescription( "InputStatus", i, listDIMemory[i].Description );
                    }
                }
            }
            else
            {
                _project.SetDeviceMemoryNumber( "InputStatus", iNumDI );
            }
            #endregion
            //AI
            #region AI
            if ( iNumAI > 0 )
            {
                // AI points fill InputRegister in list order, like the DO points above.
                _project.SetDeviceMemoryNumber( "InputRegister", iNumAI );
                for ( int i = 0; i < iNumAI; i++ )
                {
                    _project.SetDeviceMemoryName( "InputRegister", i, listAIMemory[i].Name );
                    _project.SetDeviceMemoryDescription( "InputRegister", i, listAIMemory[i].Description );
                }
            }
            else
            {
                _project.SetDeviceMemoryNumber( "InputRegister", iNumAI );
            }
            #endregion

            //AO
            #region AO
            if ( iNumAO > 0 )
            {
                _project.SetDeviceMemoryNumber( "HoldingRegister", iNumAO );
                for ( int i = 0; i < iNumAO; i++ )
                {
                    _project.SetDeviceMemoryName( "HoldingRegister", i, listAOMemory[i].Name );
                    _project.SetDeviceMemoryDescription( "HoldingRegister", i, listAOMemory[i].Description );
                }
            }
            #endregion
            // Runs on every save, so the HoldingRegister count is recorded even when there are no
            // AO points.
            _project.SetDeviceMemoryNumber( "HoldingRegister", iNumAO );

            // Saves before the MDI parent is refreshed; the parent must implement IListDriver.
            _project.Save();
            ( ( IListDriver )this.MdiParent ).RefreshDriver();
        }

        /// <summary>
        /// Fills cmbIP from the driver's ipNumber and IP0, IP1, ... entries and selects the first
        /// one. Items are appended to whatever the box already holds.
        /// </summary>
        private void addIPToCombobox()
        {
            int ipNumber = ConvertToInt( _project.GetDriver( "ipNumber" ) );
            for ( int i = 0; i < ipNumber; i++ )
            {
                cmbIP.Items.Add( _project.GetDriver( "IP" + i.ToString() ) );
            }
            if ( cmbIP.Items.Count > 0 )
            {
                cmbIP.SelectedIndex = 0;
            }
        }
    }
}
