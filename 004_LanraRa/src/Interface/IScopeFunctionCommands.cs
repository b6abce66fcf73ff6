/*
 * Extends IBaseCommands with scope capture commands, each taking the motor address: one Set/Get
 * pair per capture channel, where Set returns a bool and Get an int, plus StartCapture and
 * StopCapture, which return an int.
 */
using System;
using LanraRa.TO;

namespace LanraRa.Interface
{
    public interface IScopeFunctionCommands : IBaseCommands
    {
        int GetCaptureSPos(int motorAddress);       
        bool SetCaptureSPos(int motorAddress, int value);
        bool SetCaptureIPos(int motorAddress, int value);
        int GetCaptureIPos(int motorAddress);
        bool SetCaptureSCurr(int motorAddress, int value);
        int GetCaptureSCurr(int motorAddress);
        bool SetCaptureIVolt(int motorAddress, int value);
        int GetCaptureIVolt(int motorAddress);
        bool SetCaptureILn(int motorAddress, int value);
        int GetCaptureILn(int motorAddress);
        bool SetCaptureIAnalog(int motorAddress, int value);
        int GetCaptureIAnalog(int motorAddress);
        bool SetCaptureIBus(int motorAddress, int value);
        int GetCaptureIBus(int motorAddress);
        bool SetCaptureLTemp(int motorAddress, int value);
        int GetCaptureLTemp(int motorAddress);
        bool SetCaptureLFollow(int motorAddress, int value);
        int GetCaptureLFollow(int motorAddress);
		
		/// <summary>
        /// start capture function of the motor
        /// </summary>
        /// <param name="startMotor">true: start motor</param>
        int StartCapture(int motorAddress, UInt16 captTime, UInt16 captSize, bool startMotor);
		
        int StopCapture(int motorAddress);
        /// <summary>
        /// Takes no motor address; the caller passes the byte buffer and receives the size through
        /// the out parameter, which has the same UInt16 type as the captSize argument of
        /// StartCapture.
        /// </summary>
        int GetCaptureValue(byte[] captValue, out UInt16 captSize);
    }
}
