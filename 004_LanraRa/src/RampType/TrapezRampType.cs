/*
 * Draws a straight-line speed profile. The start, the end of acceleration, the start of
 * deceleration and the end form a trapezoid, or a triangle when the short-move branch makes the
 * two middle points equal. The guard cases match the sine ramp but draw the flat line at the
 * operation's start frequency instead of 0. AbsoluteTrapezRampType adds nothing but its own type,
 * which makes it unequal to TrapezRampType under the base Equals.
 */
using System;
using Command.Constants;
using LanraRa.Graphic;
using LanraRa.Interface;
using LanraRa.OperationTypes;
using LanraRa.Base;


namespace LanraRa.RampType
{
	public class TrapezRampType : BaseRampType
    {
		public TrapezRampType()
        {
        }

		public override string Name
		{
			get { return ((EnumPattern)RampTypeValue.TrapezRamp).Name; }
		}

		public override byte[] RampType
		{
			get { return RampTypeValue.TrapezRamp.Type; }
		}

		public override GraphicDescription GetGraphicDescription(IOperation operation, IDisplaySetting displaySetting)
		{
            GraphicDescription gd = new GraphicDescription();
			gd.Title = Name;

			this.operation = operation;
			if (operation != null)
			{
                if (operation.Motion == 0)
				{
					gd.Title = Messages.errorNoMotion;                    
					return gd;
				}
				if (operation.StartFrequency == operation.NormalFrequency)
				{
					gd.XValues.Add(0);
					// Flat line at StartFrequency from 0 to Steps. Steps keeps its sign here, so a
					// reverse move ends left of 0.
					gd.YValues.Add(operation.StartFrequency);
					gd.XValues.Add(operation.Steps);
					gd.YValues.Add(operation.StartFrequency);
				}
                else if (operation.Steps < 1 && operation.Steps >= -1)
                {
                    gd.XValues.Add(0);
                    gd.YValues.Add(operation.StartFrequency);
                    gd.XValues.Add(operation.Steps);
                    gd.YValues.Add(operation.StartFrequency);
                }
				else
				{
					gd = base.GetGraphicDescription(operation, displaySetting);
				}
			}
			return gd;
		}

		/// <summary>
		/// Labels at both corners show distance and time; the label at the last step shows total
		/// distance and time with their units.
		/// </summary>
		protected override void addXAxisDescription(GraphicDescription gd)
		{
			addXAxisInfos(gd, endOfAccelerationPoint, normalFrequency, accelerationMotionStartNormal, accelerationTime);
			addXAxisInfos(gd, beginnOfDecelerationPoint, normalFrequency, decelerationMotionNormalStart, beginOfDecelerationTime);
			addXAxisInfos(gd, operationSteps, 0, motion + getDistanceUnit(), operationTime + getTimeUnit());
		}

		protected override void addAccelerationPhase(GraphicDescription gd)
		{
			// A single corner point: the straight segment from the start point makes the ramp
			// linear.
			gd.XValues.Add(endOfAccelerationPoint);
			gd.YValues.Add(normalFrequency);
		}

		protected override void addDecelerationPhase(GraphicDescription gd)
		{
			gd.XValues.Add(beginnOfDecelerationPoint);
			gd.YValues.Add(normalFrequency);
		}
    }

	public class AbsoluteTrapezRampType : TrapezRampType
	{
		public AbsoluteTrapezRampType()
		{
		}
	}
}
