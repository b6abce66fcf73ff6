/*
 * Flashes an Intel-hex firmware image into a motor through its bootloader. An Execute overload
 * puts the motor into bootloader mode and reads the bootloader version and transfer mode. For
 * transfer modes 02 and 03 it parses the hex lines into a 256 KiB image prefilled with 0xFF. It
 * then walks that image in fixed blocks, sending a clean command for blocks that are all 0xFF and
 * a checksummed data packet for the rest, and returns the motor to application mode. Failures are
 * reported through ErrorMessage, not exceptions, and the image, the extended-address offset and
 * the progress callback are instance state shared by the parsing and sending steps.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.IO.Ports;
using System.Diagnostics;
using LanraRa.Interface;
using Command.Constants;
using Command.Errors;
using LanraRa.Constants;
using LanraRa.Settings;
using LanraRa.Base;

namespace LanraRa.Controllers
{   
    /// <summary>
    /// Holds one firmware image at a time; its bootloader and motor command objects are built from
    /// the serial port setting of motorSetting.
    /// </summary>
    public class FirmwareController : AbstractBaseController, IFirmwareController
    {        
#region declarations
        /// <summary>
        /// Progress callback saved by the writeWithBootloader overloads before sending and called
        /// once per walked block.
        /// </summary>
        StateDelegate delegateState;
        /// <summary>
        /// 262144 bytes of image space; ParseHexLine rejects data records that would reach past it
        /// with code 5.
        /// </summary>
        private const int memLen = 262144;        
        /// <summary>
        /// Refilled with 0xFF by clean() before every load, so addresses no hex record touches read
        /// as 0xFF and count as empty blocks.
        /// </summary>
        private byte[] memory = new byte[memLen];
        /// <summary>
        /// Upper address part from the last type-4 hex record, already shifted left by 16; it is
        /// added to every later data record's address and keeps its value across lines until another
        /// type-4 record arrives; clean() sets it back to 0 before every load.
        /// </summary>
        private uint offset;
        /// <summary>
        /// Carries the bootloader protocol calls: start, version, transfer mode, clean, data, end
        /// and extract.
        /// </summary>
        protected IBootloaderCommands bootloaderCommands;
        /// <summary>
        /// Used here only to ask the running application to jump into the bootloader, in
        /// SetBootloaderStart.
        /// </summary>
        protected IMotorCommands firmwareCommands;
        
        /// <summary>
        /// external access to bootloader and motor settings
        /// </summary>
        public MotorSetting motorSetting;
#endregion

#region constructor
        public FirmwareController(IMotorSetting motorSetting)
        {
            // The cast throws InvalidCastException if another IMotorSetting implementation is
            // passed; the command objects are created at once from its serial settings.
            this.motorSetting = (MotorSetting)motorSetting;
            createMotorCommands();
        }
#endregion
     
#region extern access from this dll
/// <summary>
        /// writes firmwarefile to motor
        /// motor must be in bootloader mode
        /// </summary>
        /// <param name="motorAddress"></param>
        /// <param name="firmwareFile"></param>
        /// <param name="delegateState"></param>
        public void Execute(int motorAddress, String firmwareFile, StateDelegate delegateState)
        {
            // The error of an earlier run is cleared. The support log is handed to the command
            // layer before any bootloader traffic, so every later call records into it.
            ResetError();
            bootloaderCommands.Supportlog = Supportlog;
            // SetBootloaderStart sets ErrorMessage itself on failure, so nothing is added here.
            if (!SetBootloaderStart(motorAddress)) //sets motor to bootloader mode        
            {
                return;
            }
            
            Version = GetBootloaderVersion(motorAddress);        
            // ErrorMessage may still be null when no call has failed, hence the null check before
            // reading ErrorFlag.
            if (ErrorMessage != null)
            {
                if (ErrorMessage.ErrorFlag)
                {
                    return;
                }
            }

            // A null or empty reply means the bootloader gave no usable version; the motor is left
            // in bootloader mode on this path.
            if (Version == null || Version.Equals(""))
            {                
                ErrorMessage = Error.createError(true, Messages.errorUnknownBootloaderVersion, -200);
                return;
            }
            String transferMode = GetBootloaderTransferMode(motorAddress);
            if (ErrorMessage != null)
            {
                if (ErrorMessage.ErrorFlag)
                {
                    return;
                }
            }

            // Only transfer modes 02 and 03 write anything; the other known modes and unknown
            // modes only set an error flag.
            if (transferMode.Equals(FirmwareConstantsDefines.VERSION_01) || transferMode.Equals(FirmwareConstantsDefines.VERSION_AA))
            {
                ErrorMessage = Error.createError(true, Messages.errorBootloader4J, -210, Supportlog, new StackTrace(true));
            }
            else if (transferMode.Equals(FirmwareConstantsDefines.VERSION_02) || transferMode.Equals(FirmwareConstantsDefines.VERSION_03))
            {
                writeWithBootloader02(motorAddress, firmwareFile, delegateState);
            }
            else if (transferMode.Equals(FirmwareConstantsDefines.VERSION_4J))
            {
                ErrorMessage = Error.createError(true, Messages.errorBootloader4J, -210, Supportlog, new StackTrace(true));
            }
            else
            {
                ErrorMessage = Error.createError(true, Messages.errorUnknownBootloaderVersion, -200, Supportlog, new StackTrace(true));
            }

            // Reached whenever a transfer mode was read, even if the write stopped after five
            // failed retries, so the motor is always told to leave the bootloader; a failure here
            // replaces any earlier ErrorMessage.
            if (!SetBootloaderEnde(motorAddress)) //sets motor back to application mode
            {
                ErrorMessage = Error.createError(true, Messages.errorUnknownBootloaderVersion, -200);
            }            

        }

        /// <summary>
        /// writes firmwarefile to motor
        /// motor must be in bootloader mode
        /// </summary>
        /// <param name="motorAddress"></param>
        /// <param name="firmwareFile"></param>
        /// <param name="delegateState"></param>
        /// <returns></returns>
        public bool Execute(int motorAddress, MemoryStream firmwareFile, StateDelegate delegateState)
        {
            // Same sequence as the string overload, but the image comes from memory and the
            // outcome is also returned.
            bootloaderCommands.Supportlog = Supportlog;
            if (!SetBootloaderStart(motorAddress)) //sets motor to bootloader mode        
            {
                return false;
            }

            Version = GetBootloaderVersion(motorAddress);
            if (ErrorMessage != null)
            {
                if (ErrorMessage.ErrorFlag)
                {
                    return false;
                }
            }

            if (Version == null || Version.Equals(""))
            {
                ErrorMessage = Error.createError(true, Messages.errorUnknownBootloaderVersion, -200);
                return false;
            }
            String transferMode = GetBootloaderTransferMode(motorAddress);
            if (ErrorMessage != null)
            {
                if (ErrorMessage.ErrorFlag)
                {
                    return false;
                }
            }

            if (transferMode.Equals(FirmwareConstantsDefines.VERSION_01) || transferMode.Equals(FirmwareConstantsDefines.VERSION_AA))
            {
                ErrorMessage = Error.createError(true, Messages.errorUnknownBootloaderVersion, -200, Supportlog, new StackTrace(true));
            }
            else if (transferMode.Equals(FirmwareConstantsDefines.VERSION_02) || transferMode.Equals(FirmwareConstantsDefines.VERSION_03))
            {
                writeWithBootloader02(motorAddress, firmwareFile, delegateState);
            }
            else if (transferMode.Equals(FirmwareConstantsDefines.VERSION_4J))
            {
                ErrorMessage = Error.createError(true, Messages.errorBootloader4J, -210, Supportlog, new StackTrace(true));
            }
            else
            {
                ErrorMessage = Error.createError(true, Messages.errorUnknownBootloaderVersion, -200, Supportlog, new StackTrace(true));
            }

            if (!SetBootloaderEnde(motorAddress)) //sets motor back to application mode
            {
                ErrorMessage = Error.createError(true, Messages.errorBootloaderAfterSetEnd, -200);
                return false;
            }

            // The return value depends only on this version reply after the restart; a write that
            // ran out of retries leaves its error in ErrorMessage.
            Version = GetBootloaderVersion(motorAddress);
            if (Version.Equals("0"))  //flash was fine
            {
                return true;
            }
            return false;
         }

        /// <summary>
        /// Rebuilds both command objects from the current serial port setting, for use after
        /// motorSetting's communication settings change.
        /// </summary>
        public void NewMotorCommands()
        {
            createMotorCommands();
        }
#endregion
       
#region intern for IFirmwareController
        protected override void createMotorCommands()
        {
            // Both command objects are created from the same serial port setting.
            bootloaderCommands = commandFactory.getBootloaderCommands(motorSetting.getCommunicationSettings().getSerialPortSetting());
            firmwareCommands = commandFactory.getMotorCommands(motorSetting.getCommunicationSettings().getSerialPortSetting());
        }
#endregion
        
#region flash firmware

        //################# FIRMWARE #####################
        private void writeWithBootloader02(int motorAddress, String firmwareFile, StateDelegate delegateState)
        {
            // The callback is stored before loading so the sending loop can report progress; a file
            // that is not an Intel-hex image is refused before any block is sent.
            this.delegateState = delegateState;
            if (writeFileToMemory(firmwareFile) != 0) //read intel hex firmware file and put to memory
            {
                ErrorMessage = Error.createError(true, string.Format(Messages.errorFileLoad, firmwareFile), -200, Supportlog, new StackTrace(true));
                return;
            }
            writeWithBootloader02(motorAddress);
        }

        private void writeWithBootloader02(int motorAddress, MemoryStream firmwareFile, StateDelegate delegateState)
        {
            this.delegateState = delegateState;
            writeFileToMemory(firmwareFile); //read intel hex firmware file and put to memory
            writeWithBootloader02(motorAddress);
        }

        /// <summary>
        /// Walks image addresses 0 to 0x14BFF in steps of 0x400, 84 steps in all; each step covers
        /// 2048 image bytes starting at twice the step address and sends 1536 of them. Example:
        /// step 0x400 covers memory[0x800..0xFFF].
        /// </summary>
        private void writeWithBootloader02(int motorAddress)
        {
            // 2048 bytes hold the 1540-byte data packet built by BinOut1536 (3 address bytes, 1536
            // data bytes, 1 checksum).
            byte[] buffer = new byte[2048];            
            int i = 0;
            for (int addr = 0; addr < 0x15000; addr += 0x400)
            {
                // check memory for data            
                clearBuffer(buffer);
                // An all-0xFF block is sent as a clean command instead of data: 3 address bytes
                // plus a checksum, 4 bytes in all.
                if (isClear1536(addr) > 0)
                {
                    int saddr = addr;
                    int c = 0;
                    // The condition c < 1 ends this loop after one pass; with the subtraction of
                    // 0x400 below, addr returns to saddr and the for-increment moves on to the
                    // next block.
                    do
                    {
                        addr += 0x400; //1024
                        c++;
                    } while (isClear1536(addr) > 0 && c < 1);

                    int index = 0;
                    byte sum = 0;

                    // The block address goes out as 24 bits, high byte first. Example: saddr
                    // 0x1400 gives 00 14 00.
                    buffer[index] = (byte)((saddr & 0xFF0000) >> 16);
                    sum += buffer[index++];
                    buffer[index] = (byte)((saddr & 0x00FF00) >> 8);
                    sum += buffer[index++];
                    buffer[index] = (byte)((saddr & 0x0000FF));
                    sum += buffer[index++];

                    byte prufsum = 0xFF;
                    // The checksum is the two's complement of the byte sum, so all bytes including
                    // it add up to 0 mod 256. Example: 00 14 00 sums to 0x14, giving 0xFF - 0x14 +
                    // 1 = 0xEC.
                    sum = (byte)(prufsum - sum + 1);
                    buffer[index++] = sum;

                   // Up to five attempts per block; after the fifth failure the walk stops with no
                   // further blocks or progress calls, and ErrorMessage holds the last failure.
                   int retry = 5;
                   do
                   {
                       if (!bootloaderCommands.SendClean(computeMotorAdress(motorAddress), buffer, index))
                       {
                           ErrorMessage = Error.createError(bootloaderCommands.ErrorMessage, new StackTrace(true));
                           retry--;
                           if (retry == 0)
                           {
                               return;
                           }
                       }
                       else
                       {
                           retry = 0;
                       }
                   } while (retry > 0);

                    addr -= 0x400;
                }
                else
                {
                    // Non-empty block: BinOut1536 fills the buffer and returns the packet length,
                    // 1540.
                    int len = BinOut1536(addr, buffer);
                    int retry = 5;
                    do
                    {
                        if (!bootloaderCommands.SendData(computeMotorAdress(motorAddress), buffer, len))
                        {
                            ErrorMessage = Error.createError(bootloaderCommands.ErrorMessage, new StackTrace(true));
                            retry--;
                            if (retry == 0)
                            {
                                return;
                            }
                        }
                        else
                        {
                            retry = 0; //leave do...while loop
                        }
                    } while (retry > 0);
                    // i counts only data blocks, so the progress value stays the same over empty
                    // blocks; it is at most 84.
                    i++;
                }
                delegateState(i);
            }
        }

        private void writeWithBootloader01(int motorAddress, String firmwareFile, StateDelegate delegateState)
        {
            this.delegateState = delegateState;
            writeFileToMemory(firmwareFile); //read intel hex firmware file and put to memory
            writeWithBootloader01(motorAddress);
        }

        private void writeWithBootloader01(int motorAddress, MemoryStream firmwareFile, StateDelegate delegateState)
        {
            this.delegateState = delegateState;
            writeFileToMemory(firmwareFile); //read intel hex firmware file and put to memory
            writeWithBootloader01(motorAddress);
        }

        /// <summary>
        /// Same scheme for the older packet format: 128-byte steps inside the first 64 KiB, each
        /// data packet carrying 32 three-byte words from BinOut (99 bytes), and each empty step a
        /// 3-byte clean command.
        /// </summary>
        private void writeWithBootloader01(int motorAddress)
        {
            byte[] buffer = new byte[1024];            
            int i = 0;
            for (int addr = 0; addr + 128 < 65536; addr += 128)
            {
                // check memory for data            
                clearBuffer(buffer);
                if (isClear(addr) > 0)
                {
                    int saddr = addr;
                    int c = 0;
                    do
                    {
                        addr += 128;
                        c++;
                    } while (isClear(addr) > 0 && c < 1);

                    int index = 0;
                    byte sum = 0;
                    
                    // Together these two bytes equal addr >> 1, high byte first. Example: addr
                    // 0x0300 gives 0x01 and 0x80, the bytes of 0x180.
                    buffer[index] = (byte)((saddr & 0xFE00) >> 9);
                    sum += buffer[index++];
                    buffer[index] = (byte)((saddr & 0x01FE) >> 1);
                    sum += buffer[index++];
                    
                    byte prufsum = 0xFF;
                    sum = (byte)(prufsum - sum + 1);
                    buffer[index++] = sum;

                    int retry = 5;
                    do
                    {
                        if (!bootloaderCommands.SendClean(computeMotorAdress(motorAddress), buffer, index))
                        {
                            ErrorMessage = Error.createError(bootloaderCommands.ErrorMessage, new StackTrace(true));
                            retry--;
                            if (retry == 0)
                            {
                                return;
                            }
                        }
                        else
                        {
                            retry = 0;
                        }
                    } while (retry > 0);

                    addr -= 128;
                }
                else
                {
                    int len = BinOut(addr, buffer);                    
                    int retry = 5;
                    do
                    {
                        if (!bootloaderCommands.SendData(computeMotorAdress(motorAddress), buffer, len))
                        {
                            ErrorMessage = Error.createError(bootloaderCommands.ErrorMessage, new StackTrace(true));
                            retry--;
                            if (retry == 0)
                            {
                                return;
                            }
                        }
                        else
                        {
                            retry = 0; //leave do...while loop
                        }
                    } while (retry > 0);
                    i++;
                }
                // Progress is reported as the data-packet count divided by 5 (integer division),
                // so the value rises once every five data packets.
                delegateState(i / 5);
            }
        }

        /// <summary>
        /// Sends each line of the file as text, unparsed, with the same five-attempt retry; the
        /// progress value passed is always the total line count.
        /// </summary>
        [Obsolete("Will be not longer supported.")]
        private void writeWithBootloader4J(int motorAddress, String firmwareFile, StateDelegate delegateState)
        {
            this.delegateState = delegateState;
            String[] zeilen = File.ReadAllLines(firmwareFile);            
            for (int i = 0; i < zeilen.Length; i++)
            {
                int len = zeilen[i].Length;
                int retry = 5;
                do
                {
                    if (!bootloaderCommands.SendData(computeMotorAdress(motorAddress), zeilen[i]))
                    {
                        ErrorMessage = Error.createError(bootloaderCommands.ErrorMessage, new StackTrace(true));

                        retry--;
                        if (retry == 0)
                        {
                            return;
                        }
                    }
                    else
                    {
                        retry = 0; //leave do...while loop
                    }
                } while (retry > 0);
                this.delegateState(zeilen.Length);
            }
        }
        
        /// <summary>
        /// Thin wrapper; the empty-string initial value is replaced by whatever GetVersion returns.
        /// </summary>
        public String GetBootloaderVersion(int motorAddress)
        {
            String ret = "";            
            ret = bootloaderCommands.GetVersion(motorAddress);
            
            return ret;
        }

        public String GetBootloaderTransferMode(int motorAddress)
        {
            String ret = "";
            ret = bootloaderCommands.GetTransferMode(motorAddress);
            
            return ret;
        }

        /// <summary>
        /// Retries the whole start handshake, asking the application to enter the bootloader and
        /// then sending the bootloader start, until the start succeeds, the command layer flags an
        /// error, or the time check below fires.
        /// </summary>
        public bool SetBootloaderStart(int motorAddress)
        {
            bool ret = false;
            DateTime startDateTime = DateTime.Now;
            while (!ret)
            {
                bootloaderCommands.Supportlog = Supportlog;
                firmwareCommands.StartBootloader(motorAddress);
                if (!(ret = bootloaderCommands.SendStart(motorAddress)))
                {
                    //if no answer in 5 sec throw error
                    if (bootloaderCommands.ErrorMessage.ErrorFlag)
                    {
                        ErrorMessage = Error.createError(bootloaderCommands.ErrorMessage, new StackTrace(true));
                        return false;
                    }

                    DateTime endTime = DateTime.Now;
                    // The time since the first try is measured, so a start near the end of a
                    // minute also gives up after 5 seconds.
                    if ((endTime - startDateTime).TotalSeconds > 5)
                    {
                        ErrorMessage = Error.createError(true, Messages.errorBootloaderAnswer, -200, Supportlog, new StackTrace(true));
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Sends the end command and waits 13 seconds in two sleeps before polling, so the whole
        /// call blocks the calling thread for at least that long.
        /// </summary>
        public bool SetBootloaderEnde(int motorAddress)
        {
            bool ret = false;

            bootloaderCommands.Supportlog = Supportlog;
            bootloaderCommands.SendEnde(motorAddress);
            Thread.Sleep(3000);
            Thread.Sleep(10000);
            int i = 0;
            String bootloaderVersion;            
            do
            {
                bootloaderVersion = bootloaderCommands.GetVersion(motorAddress);
                // The first reply that is neither empty nor the literal shown counts as the motor
                // answering; up to 1000 queries are made back to back, and false is returned if
                // none qualifies.
                if (!bootloaderVersion.Equals("") && !bootloaderVersion.Equals("DECAFBAD"))
                {
                    ret = true;
                    break;
                }
                i++;
            } while (i < 1000);

            return ret;
        }


        /// <summary>
        /// Sends the extract command; on failure the command layer's error is copied into
        /// ErrorMessage and false is returned, and the 5 ms pause runs in both cases.
        /// </summary>
        public bool BootloaderExtract(int motorAddress)
        {
            bool ret = true;
            bootloaderCommands.Supportlog = Supportlog;
            if (!bootloaderCommands.SendExtract(motorAddress))
            {
                  ErrorMessage = Error.createError(bootloaderCommands.ErrorMessage, new StackTrace(true));
                  ret = false;
            }
            Thread.Sleep(5);
            
            return ret;
        }
#endregion

#region outdated
        public override void Execute()
        {
        }
#endregion
        
#region helpfuntions
        /// <summary>
        /// Sets every byte of the buffer to zero.
        /// </summary>
        private void clearBuffer(byte[] buffer)
        {
            for (int i = 0; i < buffer.Length; i++)
            {
                buffer[i] = 0;
            }
        }

        /// <summary>
        /// Presets the whole image to 0xFF, the value isClear and isClear1536 treat as empty, and
        /// starts without an extended-address offset.
        /// </summary>
        private void clean()
        {
            offset = 0;
            for (int i = 0; i < memLen; i++)
            {
                memory[i] = 0xFF;
            }
        }

        /// <summary>
        /// Returns 1 when all 96 data bytes of the BinOut packet for addr are 0xFF, else 0; the
        /// fourth byte of each image group is never sent, so it is not checked either.
        /// </summary>
        private int isClear(int addr)
        {            
            byte[] buffer = new byte[1024];
            BinOut(addr, buffer);
            int ret = 1;

            for (int i = 0; i < 96; i++)
            {
                if (buffer[i + 2] != 0xFF) //i+2 for leaving first two bytes: uint16_t = adress
                {
                    ret = 0;
                }
            }
            return ret;
        }

        /// <summary>
        /// Returns 1 when all 1536 data bytes of the BinOut1536 packet for addr are 0xFF, else 0;
        /// its 4096-byte scratch buffer holds the 1540-byte packet.
        /// </summary>
        private int isClear1536(int addr)
        {
            byte[] buffer = new byte[4096];
            BinOut1536(addr, buffer);
            int ret = 1;

            for (int i = 0; i < 1536; i++)
            {
                if (buffer[i + 3] != 0xFF) //i+3 for leaving first three bytes: unit24_t = adress
                {
                    ret = 0;
                }
            }
            return ret;
        }

        /// <summary>
        /// Builds one 99-byte packet: a 2-byte word address (addr &gt;&gt; 1, high byte first), 32
        /// words of 3 bytes, then the checksum. Each word takes image bytes 2, 1, 0 of a 4-byte
        /// group and skips byte 3. Example: addr 0x100 gives header 00 80 and reads
        /// memory[0x100..0x17F].
        /// </summary>
        private int BinOut(int addr, byte[] buf)
        {
            int startIndex = addr >> 1;
            int index = 0;
            byte tmp = 0;

            buf[index++] = (byte)(startIndex >> 8);
            tmp += (byte)(startIndex >> 8);
            buf[index++] = (byte)(startIndex & 0xFF);
            tmp += (byte)(startIndex & 0xFF);

            int i = 0;
            for (i = 0; i < 32; i++)
            {
                buf[i * 3 + index] = memory[addr + i * 4 + 2];
                buf[i * 3 + index + 1] = memory[addr + i * 4 + 1];
                buf[i * 3 + index + 2] = memory[addr + i * 4 + 0];

                tmp += buf[i * 3 + index];
                tmp += buf[i * 3 + index + 1];
                tmp += buf[i * 3 + index + 2];
            }
            byte sum = 0xFF;
            // Same two's-complement checksum, taken over the header and all data bytes.
            tmp = (byte)(sum - tmp + 1);
            buf[i * 3 + index] = tmp;

            return i * 3 + index + 1;
        }

        private int BinOut1536(int addr, byte[] buf)
        {
            // The image index is twice addr while the header carries addr itself. Example: addr
            // 0x400 sends header 00 04 00 and reads memory[0x800..0xFFF].
            int startIndex = addr << 1;
            int index = 0;
            byte tmp = 0;

            //first 3 bytes is startIndex
            buf[index] = (byte)((addr & 0xFF0000) >> 16);
            tmp += buf[index];
            index++;
            buf[index] = (byte)((addr & 0x00FF00) >> 8);
            tmp += buf[index];
            index++;
            buf[index] = (byte)(addr & 0x0000FF);
            tmp += buf[index];
            index++;

            int i = 0;
            // Same byte order as BinOut: bytes 2, 1, 0 of each 4-byte group, with byte 3 left out.
            for (i = 0; i < 512; i++) //512*3=1536 dataBytes +3byte startIndex+1byte checksum = 1540byte
            {
                buf[i * 3 + index] = memory[startIndex + i * 4 + 2];
                buf[i * 3 + index + 1] = memory[startIndex + i * 4 + 1];
                buf[i * 3 + index + 2] = memory[startIndex + i * 4 + 0];

                tmp += buf[i * 3 + index];
                tmp += buf[i * 3 + index + 1];
                tmp += buf[i * 3 + index + 2];
            }
            byte sum = 0xFF;
            tmp = (byte)(sum - tmp + 1);
            buf[i * 3 + index] = tmp;

            return i * 3 + index + 1;
        }

        /// <summary>
        /// Yields the motor number as given; every Send call addresses the motor with this value.
        /// </summary>
        private int computeMotorAdress(int motor)
        {
            byte[] bmotor = new byte[1024];
            int ind = 0;

            if (motor > 99)
            {
                bmotor[ind++] = (byte)((((motor / 100)) % 10) + 48);
            }
            if (motor > 9)
            {
                bmotor[ind++] = (byte)((((motor / 10)) % 10) + 48);
            }
            bmotor[ind++] = (byte)(((motor)) % 10 + 48);
            return motor;
        }

        /// <summary>
        /// clean() runs first so no data from an earlier image remains; lines are parsed in order
        /// so a type-4 record sets offset for the data records after it. The method returns 0
        /// whatever the lines contain.
        /// </summary>
        private int writeFileToMemory(MemoryStream firmwareFile)
        {
            //read lines
            string[] lines = readAllLines(firmwareFile);
            clean();
            for (int i = 0; i < lines.Length; i++)
            {
                ParseHexLine(lines[i]);
            }
            return 0;
        }

        /// <summary>
        /// Same as the MemoryStream overload, with the lines read by File.ReadAllLines, but it
        /// returns the code of the first line ParseHexLine refuses (other record types such as the
        /// end-of-file record, code 4, carry no data and are passed over), 0 for a hex image.
        /// </summary>
        private int writeFileToMemory(String firmwareFile)
        {
            //read lines
            string[] lines = File.ReadAllLines(firmwareFile);
            clean();
            int ret = 0;
            for (int i = 0; i < lines.Length; i++)
            {
                int lineRet = ParseHexLine(lines[i]);
                if (ret == 0 && lineRet != 4)
                {
                    ret = lineRet;
                }
            }
            return ret;
        }

        /// <summary>
        /// Parses one hex record laid out as colon, 2-digit length, 4-digit address, 2-digit type,
        /// data, 2-digit checksum. It returns 0 on success, 1 if shorter than 11 characters, 2
        /// without a colon, 3 if too short for its data, 4 for types other than 0 and 4, 5 if out
        /// of range, and 6 or 7 on checksum mismatch.
        /// </summary>
        private int ParseHexLine(String line)
        {
            byte sum = 0;

            if (line.Length < 11)
            {
                return 1; //Length
            }

            if (line[0] != ':')
            {
                return 2; //noColon
            }

            int len = HexToInt(line.Substring(1, 2));
            sum += (byte)len;

            // The minimum of 11 characters is colon, length, address, type and checksum; each data
            // byte adds two hex digits.
            if (line.Length < 11 + (len * 2))
            {
                return 3; //lengthWrong
            }

            int addr = HexToInt(line.Substring(3, 4));
            sum += (byte)(addr >> 8);
            sum += (byte)(addr & 0xFF);

            int type = HexToInt(line.Substring(7, 2));
            sum += (byte)type;

            uint newOffset;
            // Example: ":020000040001F9" sums 02+00+00+04+00+01 = 7, expects 0xFF - 7 + 1 = 0xF9,
            // and sets offset to 0x10000.
            if (type == 4)
            {
                //offset                
                newOffset = (uint)HexToInt(line.Substring(9, 4));
                sum += (byte)(newOffset >> 8);
                sum += (byte)(newOffset & 0xFF);

                //checkSum
                int checksum = HexToInt(line.Substring(13, 2));

                byte prufsum = 0xFF;
                sum = (byte)(prufsum - sum + 1);

                if (sum != checksum)
                {
                    return 7; //checksum falsch
                }

                offset = newOffset << 16;
                return 0; //okay
            }
            else if (type == 0)
            {
                // Example: offset 0x30000, addr 0xFFF0 and len 16 add up to exactly 262144, which
                // passes and fills bytes up to index 0x3FFFF.
                if ((offset + addr + len) > memLen)
                {
                    return 5; //lengthWrong
                }

                int i;
                for (i = 0; i < len; i++)
                {
                    // Bytes are stored before the checksum is compared, so a line that fails the
                    // check still changes the image.
                    memory[offset + addr + i] = (byte)HexToInt(line.Substring(9 + i * 2, 2));
                    sum += memory[offset + addr + i];
                }

                int checksum = HexToInt(line.Substring(9 + len * 2, 2)); //9 = startindex

                byte prufsum = 0xFF;
                sum = (byte)(prufsum - sum + 1);

                if (sum != checksum)
                {
                    return 6; //checksum falsch
                }

                return 0; //okay
            }

            return 4; //lineType unknown
        }

        /// <summary>
        /// Parses hex digits most significant first: each digit's value is added, then multiplied
        /// by 16 unless it is the last. Example: "1F" gives 1, then 16, then 31. '0' and any
        /// non-hex character add 0.
        /// </summary>
        private int HexToInt(String hex)
        {
            int ret = 0;
            for (int i = 0; i < hex.Length; i++)
            {
                char c = hex[i];
                switch (c)
                {
                    case '1':
                        {
                            ret += 1;
                            break;
                        }
                    case '2':
                        {
                            ret += 2;
                            break;
                        }
                    case '3':
                        {
                            ret += 3;
                            break;
                        }
                    case '4':
                        {
                            ret += 4;
                            break;
                        }
                    case '5':
                        {
                            ret += 5;
                            break;
                        }
                    case '6':
                        {
                            ret += 6;
                            break;
                        }
                    case '7':
                        {
                            ret += 7;
                            break;
                        }
                    case '8':
                        {
                            ret += 8;
                            break;
                        }
                    case '9':
                        {
                            ret += 9;
                            break;
                        }
                    case 'A':
                    case 'a':
                        {
                            ret += 10;
                            break;
                        }
                    case 'B':
                    case 'b':
                        {
                            ret += 11;
                            break;
                        }
                    case 'C':
                    case 'c':
                        {
                            ret += 12;
                            break;
                        }
                    case 'D':
                    case 'd':
                        {
                            ret += 13;
                            break;
                        }
                    case 'E':
                    case 'e':
                        {
                            ret += 14;
                            break;
                        }
                    case 'F':
                    case 'f':
                        {
                            ret += 15;
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
                if (i < hex.Length - 1)
                {
                    ret = ret * 16;
                }
            }
            return ret;
        }

        /// <summary>
        /// Splits the stream at byte 10 (LF); each line keeps its line-end characters and bytes
        /// after the last LF are dropped. Each byte becomes one char, which is enough for the ASCII
        /// hex text ParseHexLine reads by position.
        /// </summary>
        private string[] readAllLines(MemoryStream firmwareFile)
        {
            string[] ret = null;
            List<string> list = new List<string>(0);

            byte[] buf = firmwareFile.ToArray();
            string line = "";
            for (int i = 0; i < buf.Length; i++)
            {
                line += (char)buf[i];
                if (buf[i] == 10)
                {
                    list.Add(line);
                    line = "";
                }
            }
            ret = list.ToArray();

            return ret;
        }
#endregion
    }
}
