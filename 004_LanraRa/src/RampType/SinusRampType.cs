/*
 * Draws a sine-shaped speed profile by reusing the BaseRampType pipeline with curved ramps.
 * GetGraphicDescription first handles cases that bypass the pipeline. No motion gives an error
 * title and no points. Equal start and normal frequency, or a step count from -1 up to below 1,
 * gives a flat line at 0. Otherwise the base pipeline runs, and the start frequency is forced to 0
 * after the base setup so the curve starts and ends at zero.
 */
using System;
using Command.Constants;
using LanraRa.Graphic;
using LanraRa.Interface;
using LanraRa.OperationTypes;
using LanraRa.Base;

namespace LanraRa.RampType
{
	public class SinusRampType : BaseRampType
    {
		public SinusRampType()
        {
        }

		public override string Name
		{
			get { return ((EnumPattern)RampTypeValue.SinusRamp).Name; }
		}

		public override byte[] RampType
		{
			get { return RampTypeValue.SinusRamp.Type; }
		}

		public override GraphicDescription GetGraphicDescription(IOperation operation, IDisplaySetting displaySetting)
		{
            GraphicDescription gd = new GraphicDescription();
			gd.Title = Name;
			this.operation = operation;
			// A null operation returns a description holding only the title.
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
					gd.YValues.Add(0);
					gd.XValues.Add(operation.Steps);
					gd.YValues.Add(0);
				}
                else if (operation.Steps < 1 && operation.Steps >= -1)
                {
                    gd.XValues.Add(0);
                    gd.YValues.Add(0);
                    gd.XValues.Add(operation.Steps);
                    gd.YValues.Add(0);
                }
				else
				{
					// Replaces gd with the pipeline's result, which sets the same title again.
					gd = base.GetGraphicDescription(operation, displaySetting); ;
				}
			}
			return gd;
		}
		
		protected override void addXAxisDescription(GraphicDescription gd)
		{
			addXAxisInfos(gd, endOfAccelerationPoint, normalFrequency, accelerationMotionStartNormal, accelerationTime);
			addXAxisInfos(gd, beginnOfDecelerationPoint, normalFrequency, decelerationMotionNormalStart, beginOfDecelerationTime);
			addXAxisInfos(gd, operationSteps, 0, motion + getDistanceUnit(), operationTime + getTimeUnit());
		}

		protected override void addAccelerationPhase(GraphicDescription gd)
		{
			// Using half of normalFrequency as amplitude makes the sine rise from 0 to
			// normalFrequency over endOfAccelerationPoint steps; the explicit point closes the
			// top.
			addAnfangsSinusRamp(gd, normalFrequency / 2, endOfAccelerationPoint, endOfAccelerationPoint);
			gd.XValues.Add(endOfAccelerationPoint);
			gd.YValues.Add(normalFrequency);
		}

		protected override void addDecelerationPhase(GraphicDescription gd)
		{
			gd.XValues.Add(beginnOfDecelerationPoint);
			gd.YValues.Add(normalFrequency);
			// The falling half sine starts at beginnOfDecelerationPoint and spans the remaining
			// steps; addEndPoint then closes the curve at 0.
			addEndSinusRamp(gd, normalFrequency / 2, operationSteps - beginnOfDecelerationPoint, beginnOfDecelerationPoint);
		}

		protected override void InitializeGraphicValues(GraphicDescription gd)
		{
			// Zeroed only after the base setup, so the short-move peak calculation still used the
			// operation's start frequency. Only the drawing and the start label use 0.
			base.InitializeGraphicValues(gd);
			startFrequency = 0;
			startVelocity = 0;
		}

	}
}
