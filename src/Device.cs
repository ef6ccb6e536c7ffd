/*
 * Plain data holders: a Device pairs a DeviceType with a name, and each DeviceType keeps a numeric
 * type code plus a MAC or a metric, set by whichever constructor built it.
 */
using System;

namespace DeviceDb {
    public class Device {
        public DeviceType type {get;set;}
        public string name {get;set;}
        public Device(DeviceType _type, string _name="") {
            type = _type;
            name = _name;
        }
        
    }

    [Serializable()]
    public class DeviceType {
        public int devType {get;set;}
        public int metric {get;set;}
        public string mac {get;set;}
		
        public const int BCI = 9;
        public const int UsbAdc = 254;
        public const int LeDevice = 255;

        /// <summary>
        /// All three constructors set this to 3.
        /// </summary>
        public int precision {get;set;}
		public DeviceType() {
			precision = 3;
		}
        public DeviceType(int dType, string _mac) {
			devType = dType;
			mac = _mac;
			precision = 3;
		}
        public DeviceType(int dType, int _metric) {
			devType = dType;
			metric = _metric;
			precision = 3;
		}
	}
}
