using System;
using System.Collections.Generic;

using Atalasoft.Twain;

namespace DMS.Imaging.Util
{
    /// <summary>
    /// Saves information about a scanning device
    /// </summary>
    [Serializable]
    public class SafeDevice
    {
        /// <summary>
        /// Name
        /// </summary>
        private string _name;
        /// <summary>
        /// Device Information
        /// </summary>
        private Device _device;
        /// <summary>
        /// Determines if the device is the default
        /// </summary>
        private bool _isdefault;
        /// <summary>
        /// Supported Pixel Types
        /// </summary>
        private ImagePixelType[] _pixeltypes;
        /// <summary>
        /// Default Constructor
        /// </summary>
        public SafeDevice()
        {
        }
        /// <summary>
        /// Overload Constructor
        /// </summary>
        /// <param name="name"></param>
        /// <param name="device"></param>
        /// <param name="isdefault"></param>
        public SafeDevice(string name, Device device, bool isdefault)
        {
            // PixelTypes stays null here; LoadDevices fills it only for the default device.
            Device = device;
            Name = name;
            IsDefault = isdefault;
        }
        /// <summary>
        /// Name
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// Device Information
        /// </summary>
        public Device Device
        {
            get { return _device; }
            set { _device = value; }
        }
        /// <summary>
        /// Determines if the device is the default
        /// </summary>
        public bool IsDefault
        {
            get { return _isdefault; }
            set { _isdefault = value; }
        }
        /// <summary>
        /// Supported Pixel Types
        /// </summary>
        public ImagePixelType[] PixelTypes
        {
            get { return _pixeltypes; }
            set { _pixeltypes = value; }
        }
    }

    /// <summary>
    /// Helps load twain devices. It also has two variables that can be passwed around. This is also serializable.
    /// </summary>
    /// <example>
    /// var deviceelper = new DeviceHelper( aquisition, "Xerox" );
    /// deviceelper.Devices //returns the raw devices
    /// deviceelper.SafeDevice //returns devices that can easy be serialized. Also note one of the devices listed should have "IsDefault=true"
    /// deviceelper.DefaultDevice //returns the default device
    /// deviceelper.DefaultDevicePixelType.Length // determines if the device supports more than one pixeltype
    /// </example>
    [Serializable]
    public class DeviceHelper
    {
        /// <summary>
        /// Sets the default device
        /// </summary>
        private Device _default_device;
        /// <summary>
        /// Sets the default devices
        /// </summary>
        private DeviceCollection _devices;
        /// <summary>
        /// This is null when the (Device, DeviceCollection) constructor is used, so LoadDevices
        /// never runs in that case.
        /// </summary>
        private Acquisition _acquisition;
        private List<SafeDevice> _safedevices;
        /// <summary>
        /// This holds the default device's pixel types, which are also exposed through
        /// DefaultDevicePixelType; it stays null until they are loaded.
        /// </summary>
        private ImagePixelType[] _ipx = null;
        /// <summary>
        /// Default Constructor 
        /// </summary>
        public DeviceHelper()
        {
            // Starts empty, so SafeDevices is never null even when no TWAIN system or no device is
            // present.
            SafeDevices = new List<SafeDevice>();
        }
        /// <summary>
        /// Overload constructor
        /// </summary>
        /// <param name="aquisition"></param>
        /// <param name="defaultdevicename"></param>
        public DeviceHelper(Acquisition aquisition, string defaultdevicename)
            : this(aquisition.Devices.Default, aquisition.Devices)
        {
            // This must be set before LoadDevices, which reads devices through _acquisition.
            _acquisition = aquisition;
            LoadDevices(defaultdevicename);
        }
        /// <summary>
        /// Overload constructor
        /// </summary>
        /// <param name="default_device"></param>
        /// <param name="devices"></param>
        public DeviceHelper(Device default_device, DeviceCollection devices)
            : this()
        {
            _devices = devices;
            _default_device = default_device;
        }
        /// <summary>
        /// Returns a Device Collection
        /// </summary>
        public DeviceCollection Devices
        {
            get { return _devices; }
        }
        /// <summary>
        /// Returns the SafeDevices
        /// </summary>
        public List<SafeDevice> SafeDevices
        {
            get { return this._safedevices; }
            private set { this._safedevices = value; }
        }
        /// <summary>
        /// Returns the default device
        /// </summary>
        public Device DefaultDevice
        {
            get { return _default_device; }
        }
        /// <summary>
        /// Loads the devices
        /// </summary>
        private void LoadDevices(string defaultdevice)
        {
            // With no TWAIN or no devices, SafeDevices keeps its empty list and the default device
            // stays the system default.
            if (!_acquisition.SystemHasTwain || _acquisition.Devices.Count == 0)
                return;
            // A given name overrides the system default device; devices are matched by exact,
            // case-sensitive product name.
            string def = "";
            if (!String.IsNullOrEmpty(defaultdevice))
                def = defaultdevice;
            else def = _acquisition.Devices.Default.Identity.ProductName;

            List<SafeDevice> devices = new List<SafeDevice>();

            SafeDevice safedevice;
            foreach (Device dev in _acquisition.Devices)
            {
                safedevice = new SafeDevice();
                safedevice.Device = dev;
                safedevice.Name = dev.Identity.ProductName;

                // If several devices share the chosen product name, each one is marked default and
                // the last one wins _default_device; if none matches, no entry is marked default.
                if (dev.Identity.ProductName == def)
                {
                    safedevice.IsDefault = true;
                    // Loading the pixel types also closes the device, because LoadPixelTypes
                    // always calls Close in its finally block.
                    safedevice.Name += (LoadPixelTypes(dev, ref _ipx)) ? " [ Flash Drive ]" : "";
                    // _ipx is shared across devices, so if the probe finds nothing this keeps
                    // whatever earlier value it had.
                    safedevice.PixelTypes = _ipx;
                    _default_device = dev;
                }
                // Every device is listed, not only the default one.
                devices.Add(safedevice);
            }

            SafeDevices = devices;
        }
        /// <summary>
        /// Load the supported PixelTypes for the given device
        /// </summary>
        /// <param name="device"></param>
        /// <param name="supportedpixels"></param>
        private bool LoadPixelTypes(Device device, ref ImagePixelType[] supportedpixels)
        {
            // Any exception during the probe is swallowed and reported as not a flash device, with
            // the pixel types left unchanged.
            bool isFlash = false;
            try
            {
                // The device is opened for the capability query.
                device.Open();
                if (device.State == TwainState.Open)
                {
                    //Determines if the device is a flash drive
                    isFlash = device.QueryCapability(DeviceCapability.CAP_CAMERAPREVIEWUI, true);
                    //Determines what pixeltypes are supported by the device
                    supportedpixels = device.GetSupportedPixelTypes();
                }
            }
            catch { }
            finally
            {
                device.Close();
            }

            return isFlash;
        }
        /// <summary>
        /// Returns Supported Pixel Types
        /// </summary>
        public ImagePixelType[] DefaultDevicePixelType
        {
            get { return _ipx; }
            set { _ipx = value; }
        }
    }
}
