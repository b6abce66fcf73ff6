/*
 * Contract for firmware updates over the bootloader. Execute can take a motor address, a firmware
 * file string and a StateDelegate callback that receives int values, or no arguments at all.
 */
using System;
using LanraRa.Controllers;

namespace LanraRa.Interface
{
    public interface IFirmwareController
    {
        void NewMotorCommands();
        void Execute(Int32 motorAddress, String firmwareFile, StateDelegate delegateState);
        String GetBootloaderVersion(Int32 motorAddress);
        Boolean SetBootloaderStart(Int32 motorAddress);
        Boolean SetBootloaderEnde(Int32 motorAddress);
        Boolean BootloaderExtract(Int32 motorAddress);
        void Execute();
    }
}
