/*
 * Drives a scope capture by start, stop and readout, exchanges settings as a ScopeFunctionTo, and
 * computes a ushort capture size, matching the type of StartCapture's captSize.
 */
using System;
using LanraRa.TO;
using LanraRa.Settings;

namespace LanraRa.Interface
{
    public interface IScopeFunctionController
    {
        void NewMotorCommands();
        void StartCapture();
        void StopCapture();
        void GetCapturedValue();
        void setScopeFunctionTo(ScopeFunctionTo scopeFunctionTo);
        ScopeFunctionTo getScopeFunctionTo();

        IMotorTorqueSetting MotorTorqueSetting
        {
            get;
            set;
        }

		ushort computeCaptureSize();

		double computeTemperature(UInt16 value);
	}
}
