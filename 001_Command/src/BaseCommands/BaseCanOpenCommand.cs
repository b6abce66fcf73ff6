/*
 * Runs CANopen reads and writes for a motor command over a serial port and keeps its response and
 * callback bytes. executeRead and executeWrite get a communicator from createSerialCommunicator
 * and wrap the call in BeginCommunication and EndCommunication. They copy the communicator's
 * ErrorMessage whether the call succeeds or fails. GetResponseData returns a fresh copy of the
 * response.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Command.Communicator;
using Command.Errors;
using Command.DataPaket;
using System.IO.Ports;
using Command.Interface;

namespace Command.BaseCommands
{
	public abstract class BaseCanOpenCommand : BaseCommand
	{
		private byte[] pdoCallback;
		
		protected BaseCanOpenCommand()
		{
		}

		protected BaseCanOpenCommand(int motorAddress)
		: base(motorAddress)
		{
		}

		protected BaseCanOpenCommand(int motorAddress, bool newCom)
		: base(motorAddress, newCom)
		{
		}
		
		protected BaseCanOpenCommand(int motorAddress, ISerialPortSetting serialPortSettings)
		: base(motorAddress, serialPortSettings)
		{
		}

		/// <summary>
		/// Execute Read this command to given com port.
		/// </summary>
		/// <param name="serialPortSettings">settings of the serial port to which command is send.</param>
		/// <returns>True if command was execute succesfuly else False.</returns>
		protected bool executeRead(ISerialPortSetting serialPortSettings)
		{

			// The cast relies on createSerialCommunicator below, which only ever creates a
			// CanOpenCommunicator.
			CanOpenCommunicator com = (CanOpenCommunicator)createSerialCommunicator(serialPortSettings.GetSerialPort());
			try
			{
				com.BeginCommunication();
				// Only a return of exactly 1 counts as success; any other value yields false.
				if (com.ExecuteRead(this) == CommunicatorState.SUCCESSFUL)
				{
					ErrorMessage = com.ErrorMessage;
					return true;
				}
				else
				{
					ErrorMessage = com.ErrorMessage;
					return false;
				}
			}
			finally
			{
				// Runs even if ExecuteRead throws, so communication is ended before the exception
				// propagates.
				com.EndCommunication();
			}
		}

		/// <summary>
		/// Execute Write this command to given com port.
		/// </summary>
		/// <param name="serialPortSettings">settings of the serial port to which command is send.</param>
		/// <returns>True if command was execute succesfuly else False.</returns>
		protected bool executeWrite(ISerialPortSetting serialPortSettings)
		{
			CanOpenCommunicator com = (CanOpenCommunicator)createSerialCommunicator(serialPortSettings.GetSerialPort());
			try
			{
				com.BeginCommunication();
				if (com.ExecuteWrite(this) == CommunicatorState.SUCCESSFUL)
				{
					ErrorMessage = com.ErrorMessage;
					return true;
				}
				else 
				{
					ErrorMessage = com.ErrorMessage;
					return false;
				}
			}
			finally
			{
				com.EndCommunication();
			}
		}
		
		/// <summary>
		/// Stores and returns the same array reference, with no copy.
		/// </summary>
		public  byte[] PDOCallbackData
		{
			set 
			{
				this.pdoCallback = value;
			}
			get 
			{
				return this.pdoCallback;
			}
		}
		
		/// <summary>
		/// Returns response data as a byte array. USE THIS METHOD TO BE COMPATIBLE
		/// TO COMMAND READER METHODS ON COMMANDS THAT USE INTEGER ONLY. if response is
		/// null then null is returned.
		/// </summary>
		/// <returns>data part of response byte[]</returns> 
		public override byte[] GetResponseData()
		{
			byte[] data = null;
			try
			{
				if (response != null)
				{

					// A new array means callers who change the result leave response untouched; a
					// zero-length response gives an empty array, not null.
					IList<byte> tmpListData = new List<byte>();
					for (int i = 0; i < response.Length; i++)
					{
						tmpListData.Add(this.response[i]);
					}
					data = new byte[tmpListData.Count];
					tmpListData.CopyTo(data, 0);
				}
			}
			catch (Exception e)
			{
				// On failure the error is recorded and null is returned, just as when there is no
				// response.
				ErrorMessage = Error.createError(true, e.Message, -1);
				return null;
			}
			return data;
		}
		
		protected override DataPacket createDatePacket() 
		{
			return new DataPacket();
		}
		
		
		protected override SerialCommunicator createSerialCommunicator(SerialPort port)
		{
			// Once serialCommunicator is set, the port argument is ignored and the existing
			// communicator is reused.
			if (serialCommunicator == null)
				serialCommunicator = new CanOpenCommunicator(port);
			
			
			return serialCommunicator;
		}
		
	}
}
