// The second command generation names the serial port settings interface ISerialPortSettings;
// it is the same interface as ISerialPortSetting (Interface/ISerialPortSettings.cs stays out of the build).
global using ISerialPortSettings = Command.Interface.ISerialPortSetting;
