/*
 * Operation type named by Messages.manualLeftOperationType that reports every listed parameter as
 * disabled. None of break, direction change, maximum velocity, direction, passes, motion, next
 * operation or active frequency is enabled for it.
 */
using LanraRa.Base;
using LanraRa.Constants;
using LanraRa.Interface;

namespace LanraRa.OperationTypes
{
    public class ManualLeftOperationType : BaseOperationType
    {
        private ManualLeftOperationType(){}

        public ManualLeftOperationType(IMotorSetting motorSettings)
             : base(motorSettings)  { }

        public override string Name{get{return Messages.manualLeftOperationType;}}
        public override bool BreakEnabled{get{return false ;}}
        public override bool ChangeDirectionEnabled{get{return false ;}}
        public override bool MaximumVelocityEnabled{get{return false ;}}
        public override bool DirectionEnabled {get{return false ;}}
        public override bool NumberOfPassesEnabled{get{return false ;}}
        public override bool MotionEnabled{get{return false ;}}
        public override bool NextOperationEnabled{get{return false ;}}
        public override bool ActiveFrequencyEnabled { get { return false; } }
    }
}
