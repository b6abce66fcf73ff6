/*
 * Each test builds a settings object in an older format, writes it to a temporary XML file with
 * Write and opens it through SettingsFileHibernator.LoadFrom, then checks motors, commissioning
 * current and operation records in the result. Some tests also write the loaded current-format
 * file out again and reload it, so a save and reopen is covered too. The last test skips the
 * hibernator and deserializes a ClosedLoopSetting fragment that has only a few of its elements.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using NUnit.Framework;
using Command.Constants;
using LanraRa.ConfigFile;
using LanraRa.OperationTypes;
using OldOperation = LanraRa.ConvertXML.OperationMode.Operation;

namespace Tests
{
	/// <summary>
	/// Settings files of the older formats, written by their own classes, open through SettingsFileHibernator.LoadFrom
	/// (as File ▸ Open does) and come back in the current format.
	/// </summary>
	[TestFixture]
	public class OldSettingsFileTests
	{
		/// <summary>
		/// Serializes with the runtime type, so each older class writes its own root element; every
		/// call makes a new temp file and returns its path.
		/// </summary>
		private static string Write(object file)
		{
			string name = Path.GetTempFileName();
			// The using block closes the writer, so the XML is flushed before LoadFrom reads the
			// file.
			using (StreamWriter writer = new StreamWriter(name))
			{
				new XmlSerializer(file.GetType()).Serialize(writer, file);
			}
			return name;
		}

		[Test]
		public void SettingsFileFormatOpensWithItsMotors()
		{
			LanraRa.ConvertXML.OldVersion.SettingsFile old = new LanraRa.ConvertXML.OldVersion.SettingsFile();
			// Two motors, at addresses 1 and 2; PhaseCurrent becomes 50 + address, so the second
			// motor holds 52.
			for (int address = 1; address <= 2; address++)
			{
				LanraRa.ConvertXML.OldVersion.MotorSetting motor = new LanraRa.ConvertXML.OldVersion.MotorSetting(address);
				motor.CommissioningSettings.PhaseCurrent = 50 + address;
				motor.Operations = new List<OldOperation>();
				for (int i = 0; i < 2; i++)
				{
					// Each record gets a fresh Version051 MotorSetting as owner, not the older
					// motor it is added to.
					OldOperation operation = new OldOperation(new LanraRa.ConvertXML.Version051.MotorSetting(), new AbsoluteOperationType());
					// Steps = 100 * address + i, so the second record of motor 2 holds 201.
					operation.Steps = 100 * address + i;
					motor.Operations.Add(operation);
				}
				old.MotorSettings.Add(motor);
			}

			MotorSettingsFile file = SettingsFileHibernator.LoadFrom(Write(old));

			Assert.AreEqual(2, file.MotorSettings.Count);
			Assert.AreEqual(52, file[2].getCommissioningSettings().PhaseCurrent);
			Assert.AreEqual(2, file[2].OperationsList.Count);
			Assert.AreEqual(201, file[2].OperationsList[1].Steps);
			// File ▸ Save writes the current format, which opens again with the record
			Assert.AreEqual(201, SettingsFileHibernator.LoadFrom(Write(file))[2].OperationsList[1].Steps);
		}

		[Test]
		public void Version051FormatOpensWithItsTravelRecords()
		{
			LanraRa.ConvertXML.Version051.MotorSettingsFile old = new LanraRa.ConvertXML.Version051.MotorSettingsFile();
			LanraRa.ConvertXML.Version051.MotorSetting motor = new LanraRa.ConvertXML.Version051.MotorSetting(1);
			motor.OperatingMode = new LanraRa.ConvertXML.OperationMode.PositionOperatingMode();
			motor.CommissioningSettings.PhaseCurrent = 60;
			// Thirty-two records with Steps 100 + i; record 1 holds 101, which the asserts below
			// look up.
			for (int i = 0; i < 32; i++)
			{
				OldOperation operation = new OldOperation(motor, new AbsoluteOperationType());
				// A sinus ramp on an absolute record is expected to open as AbsoluteSinusRampType.
				operation.RampType = RampTypeValue.SinusRamp;
				operation.Steps = 100 + i;
				motor.Operations.Add(operation);
			}
			old.MotorSettings.Add(motor);

			MotorSettingsFile file = SettingsFileHibernator.LoadFrom(Write(old));

			Assert.AreEqual(60, file[1].getCommissioningSettings().PhaseCurrent);
			List<LanraRa.Controllers.Operation> operations = file[1].OperationsList;
			Assert.AreEqual(32, operations.Count);
			Assert.AreEqual(101, operations[1].Steps);
			Assert.IsInstanceOf<AbsoluteOperationType>(operations[1].getOperationType());
			Assert.IsInstanceOf<LanraRa.RampType.AbsoluteSinusRampType>(operations[1].getOperationType().RampType);
		}

		[Test]
		public void RecordWithATypeItsModeDoesNotListOpensAndSaves()
		{
			// position mode, but record 1 holds a flag-position type; it keeps the new record's type
			LanraRa.ConvertXML.OldVersion.SettingsFile older = new LanraRa.ConvertXML.OldVersion.SettingsFile();
			LanraRa.ConvertXML.OldVersion.MotorSetting olderMotor = new LanraRa.ConvertXML.OldVersion.MotorSetting(1);
			olderMotor.Operations = new List<OldOperation>();
			LanraRa.ConvertXML.Version051.MotorSettingsFile old = new LanraRa.ConvertXML.Version051.MotorSettingsFile();
			LanraRa.ConvertXML.Version051.MotorSetting motor = new LanraRa.ConvertXML.Version051.MotorSetting(1);
			motor.OperatingMode = new LanraRa.ConvertXML.OperationMode.PositionOperatingMode();
			for (int i = 0; i < 32; i++)
			{
				// Only record 1 gets the flag-position type; the cast gives both branches of the
				// conditional one type.
				OldOperation operation = new OldOperation(motor, i == 1 ? (LanraRa.Interface.IOperationType)new FlagPositionOperationType() : new AbsoluteOperationType());
				operation.RampType = RampTypeValue.TrapezRamp;
				operation.Steps = 100 + i;
				motor.Operations.Add(operation);
				// The same operation objects go into both formats, so both files carry identical
				// records.
				olderMotor.Operations.Add(operation);
			}
			old.MotorSettings.Add(motor);
			older.MotorSettings.Add(olderMotor);

			// Both formats run through the same open check and save-and-reopen check.
			foreach (object format in new object[] { old, older })
			{
				MotorSettingsFile file = SettingsFileHibernator.LoadFrom(Write(format));
				Assert.IsInstanceOf<RelativeOperationType>(file[1].OperationsList[1].getOperationType());
				// File ▸ Save writes it, and it opens again
				Assert.AreEqual(101, SettingsFileHibernator.LoadFrom(Write(file))[1].OperationsList[1].Steps);
			}
		}

		[Test]
		public void ClosedLoopSettingWithoutTheLaterGainsOpens()
		{
			// Only three elements are present, so the check is that the missing ones do not stop
			// deserialization and KP_v_Z still reads as 3.
			string xml = "<ClosedLoopSetting><MotorType>X</MotorType><ClosedLoopEnable>1</ClosedLoopEnable><KP_v_Z>3</KP_v_Z></ClosedLoopSetting>";
			LanraRa.Settings.ClosedLoopSetting setting = (LanraRa.Settings.ClosedLoopSetting)new XmlSerializer(typeof(LanraRa.Settings.ClosedLoopSetting)).Deserialize(new StringReader(xml));
			Assert.AreEqual(3, setting.KP_v_Z);
		}
	}
}
