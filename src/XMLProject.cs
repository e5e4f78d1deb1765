using System.Collections.Generic;
using System.Xml;

namespace Project
{
    /// <summary>
    /// The project file: a Driver element per driver, its values as attributes, with a Device
    /// element per device (Key, Name and its values as attributes), and under a device a Memory
    /// element per table type holding one Point element per point (Name, Description, Note).
    /// Every Get and Set works on the current driver and its current device.
    /// </summary>
    public class XMLProject
    {
        private string _path;
        private XmlDocument _doc = new XmlDocument();
        private XmlElement _driver;
        private XmlElement _device;

        public XMLProject( string path )
        {
            _path = path;
            _doc.Load( path );
        }

        public string DriverKey
        {
            set
            {
                _driver = FindDriver( value );
                _device = null;
            }
        }

        public string DeviceKey
        {
            set
            {
                _device = FindDevice( _driver, value );
            }
        }

        public string GetDriver( string key )
        {
            return _driver.GetAttribute( key );
        }

        public string GetDevice( string key )
        {
            return _device.GetAttribute( key );
        }

        public void SetDevice( string key, string value )
        {
            _device.SetAttribute( key, value );
        }

        public void SetDevice( string key, int value )
        {
            SetDevice( key, value.ToString() );
        }

        /// <summary>
        /// Adds a device to the current driver and makes it the current device. Returns false,
        /// and changes nothing, when the driver already has the key.
        /// </summary>
        public bool DeviceAdd( string deviceKey, string name )
        {
            if ( FindDevice( _driver, deviceKey ) != null )
            {
                return false;
            }
            _device = _doc.CreateElement( "Device" );
            _device.SetAttribute( "Key", deviceKey );
            _device.SetAttribute( "Name", name );
            _driver.AppendChild( _device );
            return true;
        }

        /// <summary>
        /// Removes the device from the driver and saves the file. Returns false when there is no
        /// such device.
        /// </summary>
        public bool DeviceRemove( string driverKey, string deviceKey )
        {
            XmlElement device = FindDevice( FindDriver( driverKey ), deviceKey );
            if ( device == null )
            {
                return false;
            }
            device.ParentNode.RemoveChild( device );
            Save();
            return true;
        }

        /// <summary>
        /// The keys and names of the current driver's devices, in the order of the file.
        /// </summary>
        public Dictionary<string, string> GetDeviceNames()
        {
            Dictionary<string, string> names = new Dictionary<string, string>();
            foreach ( XmlElement device in _driver.SelectNodes( "Device" ) )
            {
                names.Add( device.GetAttribute( "Key" ), device.GetAttribute( "Name" ) );
            }
            return names;
        }

        /// <summary>
        /// The memory table of that type holds exactly number points afterwards: points are added
        /// empty at its end or taken off its end.
        /// </summary>
        public void SetDeviceMemoryNumber( string type, int number )
        {
            XmlElement memory = Memory( type );
            if ( memory == null )
            {
                memory = _doc.CreateElement( "Memory" );
                memory.SetAttribute( "Type", type );
                _device.AppendChild( memory );
            }
            while ( memory.ChildNodes.Count > number )
            {
                memory.RemoveChild( memory.LastChild );
            }
            while ( memory.ChildNodes.Count < number )
            {
                XmlElement point = _doc.CreateElement( "Point" );
                point.SetAttribute( "Name", "" );
                point.SetAttribute( "Description", "" );
                point.SetAttribute( "Note", "" );
                memory.AppendChild( point );
            }
        }

        public void SetDeviceMemoryName( string type, int index, string value )
        {
            MemoryPoint( type, index ).SetAttribute( "Name", value );
        }

        public void SetDeviceMemoryDescription( string type, int index, string value )
        {
            MemoryPoint( type, index ).SetAttribute( "Description", value );
        }

        public void SetDeviceMemoryNote( string type, int index, string value )
        {
            MemoryPoint( type, index ).SetAttribute( "Note", value );
        }

        public void Save()
        {
            _doc.Save( _path );
        }

        private XmlElement FindDriver( string key )
        {
            foreach ( XmlElement driver in _doc.DocumentElement.SelectNodes( "Driver" ) )
            {
                if ( driver.GetAttribute( "Key" ) == key )
                {
                    return driver;
                }
            }
            return null;
        }

        private XmlElement FindDevice( XmlElement driver, string key )
        {
            if ( driver == null )
            {
                return null;
            }
            foreach ( XmlElement device in driver.SelectNodes( "Device" ) )
            {
                if ( device.GetAttribute( "Key" ) == key )
                {
                    return device;
                }
            }
            return null;
        }

        private XmlElement Memory( string type )
        {
            return ( XmlElement )_device.SelectSingleNode( "Memory[@Type='" + type + "']" );
        }

        private XmlElement MemoryPoint( string type, int index )
        {
            return ( XmlElement )Memory( type ).ChildNodes[index];
        }
    }
}
