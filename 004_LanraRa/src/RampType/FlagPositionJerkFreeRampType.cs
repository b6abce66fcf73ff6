using System;
using LanraRa.Base;

using LanraRa.Graphic;

using LanraRa.Interface;

namespace LanraRa.RampType
{
	/// @brief FlagPositionJerkFreeRampType: Control commands for a flag position operation with a calculated jerk-free-ramp.
	/// <ul><li>You set the ramp hertz value of your motor? </li>
	/// 	<li>You set a ramp jerk to use "JerkFreeRamp"</li>
	/// 	<li>You get the graphic description</li>
	/// 	<li>You control your operation in real time</li></ul>

	public class FlagPositionJerkFreeRampType : JerkFreeRampType
	{
		private double react;
		private double startX;
		private double normalX;
		private double accelerationMotionNormalMax;
		private double secondAccelerationTime;
		private double maxFrequency;
		private double maxVelocity;
		private int internalRampType;
		
		
		/// Constructor of FlagPositionJerkFreeRampType
		public FlagPositionJerkFreeRampType() : base()
		{
		}
		
		/// Name of the ramp type
		public override string Name
		{
			get
			{
				return ((global::Command.Constants.EnumPattern)global::Command.Constants.RampTypeValue.JerkFreeRamp).Name;
			}
		}
		
		/// Ramp type value
		public override byte[] RampType
		{
			get
			{
				return global::Command.Constants.RampTypeValue.JerkFreeRamp.Type;
			}
		}
		
		
		/// Method for initializing parameters for creating the speed profile
		/// @param gd the GraphicDescription object
		protected override void InitializeGraphicValues(GraphicDescription gd)
		{
			
			//Getting the jerk value
			double jerkValue = 0;
			
			//Does we have a brake jerk? No? Then use the jerk value otherwise, we calculate the average value
			if(this.operation.BrakeJerk==0)
			{
				jerkValue = this.operation.Jerk;
				
			}
			else
			{
				jerkValue = Math.Round(((this.operation.Jerk+this.operation.BrakeJerk)/2.0), 2);
				
			}
			
			/*Ramp calculation:
			 * The ramp value is converted with 3000 / sqrt(ramp) - 11.7
			 * If there is a brake ramp, the average of both converted values is used
			 * */
			double rampValue = 0;
			
			if(this.operation.BrakeRamp==0)
			{
				rampValue = Math.Round((Constants.ConstantsDefines.RAMP_CONSTANT/Math.Sqrt(this.operation.Ramp) - Constants.ConstantsDefines.RAMP_OFFSET), 2);
			}
			else
			{
				rampValue = Math.Round(((Constants.ConstantsDefines.RAMP_CONSTANT/Math.Sqrt(this.operation.Ramp) - Constants.ConstantsDefines.RAMP_OFFSET) + (Constants.ConstantsDefines.RAMP_CONSTANT/Math.Sqrt(this.operation.BrakeRamp) - Constants.ConstantsDefines.RAMP_OFFSET))/2, 2);
			}
			
			//If the jerk value is smaller than 10 times bigger than the ramp value, use the jerkfree algorithmen
			//to have the mathematical smoth profile. Otherwise, ignore the calculation and use the original calculation
			if (jerkValue < (10*rampValue))
			{
				this.internalRampType = 1; //Jerk free operation
			}
			else
			{
				this.internalRampType = 0; //Original advanced ramp type operation
			}
			
			//Steps get from operation
			this.operationSteps = Math.Abs(this.operation.Steps);
			this.react = this.operationSteps/10;
			this.normalX = -this.react;
			this.startX = -(this.react + this.AccelerationStepsStartNormal);
			double movementAlgorithmus = 1.0;
			
			//Motion -> Steps
			this.motion = this.displaySetting.ToDistanceUnit(Math.Abs(this.operation.Motion));
	
			//Frequency
			this.maxFrequency = this.operation.MaximumFrequency;
			this.normalFrequency = this.operation.NormalFrequency;
			
			//There were several dependencys between frequency and velocity. After some discussion, we inlcuded an small change
			if (this.internalRampType==1)  //RampType Jerk Free
			{
				this.startFrequency = 0;
				this.startVelocity = 0;
			}
			else //Ramp Type Advanced Ramps
			{
				this.startFrequency = this.operation.StartFrequency;
				this.startVelocity = this.displaySetting.ToSpeedUnit(this.operation.StartVelocity);
			}
			
			//Velocity
			this.normalVelocity = this.displaySetting.ToSpeedUnit(this.operation.NormalVelocity);
			this.maxVelocity = this.displaySetting.ToSpeedUnit(this.operation.MaximumVelocity);
			
			//Times
			this.accelerationTime = this.AccelerationTimeStartNormal;
			this.secondAccelerationTime = this.AccelerationTimeNormalMaximum;
			this.decelerationTime = this.DecelerationTimeStartMaximum;
			
			//----
			this.beginOfDecelerationTime = Math.Round(this.TimeFromStep((int)(this.operationSteps - (this.AccelerationStepsNormalMaximum + this.DecelerationStepsStartMaximum))) + this.AccelerationTimeNormalMaximum, 2);
			this.operationTime = Math.Round(this.TimeFromStep((int)(this.operationSteps - (this.AccelerationStepsNormalMaximum + this.DecelerationStepsStartMaximum))) + this.AccelerationTimeNormalMaximum + this.DecelerationTimeStartMaximum, 2);
			
			//Steps -> Motion
			this.accelerationMotionStartNormal = this.displaySetting.ToDistanceUnit(this.AccelerationStepsStartNormal) * movementAlgorithmus;
			this.decelerationMotionNormalStart = (this.motion - this.displaySetting.ToDistanceUnit(this.DecelerationStepsStartMaximum)) * movementAlgorithmus;
			this.accelerationMotionNormalMax = this.displaySetting.ToDistanceUnit(this.AccelerationStepsNormalMaximum) * movementAlgorithmus;
			
			//1) Special Case: the deceleration alone needs at least all the steps of the operation
			if ((this.DecelerationStepsStartNormal >= this.operationSteps))
			{
				//a) Special Case of the first operational phase: Bigger speed than the operation, use jerk free algorithm
				//Use this version, if we do have normal acceleration / deceleration but the speed is just to damn high
				double differenzDeceleration = this.DecelerationStepsStartNormal - this.operationSteps;
				
				this.endOfAccelerationPoint = 0;
				this.beginnOfDecelerationPoint = 0;
				
				//Frequency
				this.maxFrequency = this.normalFrequency;

				//Velocity
				this.maxVelocity = this.displaySetting.ToSpeedUnit(this.maxFrequency);

				//Times
				this.normalX = this.startX/2;
				
				if(differenzDeceleration==0)
				{
					this.operationTime = this.DecelerationTimeStartNormal;
				}
				else
				{
					//Brake failure: Conversion From LanraRa for Advanced Ramps
					double advBrakeInA = (Constants.ConstantsDefines.RAMP_CONSTANT/Math.Sqrt(this.operation.Ramp) - Constants.ConstantsDefines.RAMP_OFFSET) * 1000;
					double advBrakeOutA = 0 ;
					if(this.operation.BrakeRamp!=0)
					{
						advBrakeOutA = (-1) *((Constants.ConstantsDefines.RAMP_CONSTANT/Math.Sqrt(this.operation.BrakeRamp) - Constants.ConstantsDefines.RAMP_OFFSET) * 1000);
					}
					else
					{
						advBrakeOutA = (-1) * advBrakeInA;
					}
					
					double maxSpeed = 0;
					double accelSteps =0;
					double accelerationTime = 0;
					double decelerationTime = 0;
					
					
					if (this.internalRampType == 1)
					{
						this.calculateMaximumSymmetricSpeedWithoutStartSpeed (advBrakeInA, advBrakeOutA, differenzDeceleration, out maxSpeed, out accelerationTime, out decelerationTime, out accelSteps);
					}
					else
					{
						this.calculateMaximumSymmetricSpeedWithStartSpeed (advBrakeInA, this.startFrequency, advBrakeOutA, differenzDeceleration, out maxSpeed, out accelerationTime, out decelerationTime, out accelSteps);
					}
					
					this.operationTime = this.DecelerationTimeStartNormal + accelerationTime + decelerationTime;
				}
			}
			//b) Special Case: What if the speed is too high but there are not zero acc/dec steps?
			//See above lines for a more detailed description
			else if((this.AccelerationStepsNormalMaximum+this.DecelerationStepsStartMaximum) > this.operationSteps)
			{
				
				//Brake failure: Conversion From LanraRa for Advanced Ramps
				double advBrakeInA = (Constants.ConstantsDefines.RAMP_CONSTANT/Math.Sqrt(this.operation.Ramp) - Constants.ConstantsDefines.RAMP_OFFSET) * 1000;
				double advBrakeOutA = 0 ;
				if(this.operation.BrakeRamp!=0)
				{
					advBrakeOutA = (-1) *((Constants.ConstantsDefines.RAMP_CONSTANT/Math.Sqrt(this.operation.BrakeRamp) - Constants.ConstantsDefines.RAMP_OFFSET) * 1000);
				}
				else
				{
					advBrakeOutA = (-1) * advBrakeInA;
				}
				
				if (this.internalRampType == 1)
				{
					this.calculateMaximumAsymmetricSpeedWithoutStartSpeed(advBrakeInA, this.normalFrequency, advBrakeOutA, this.operationSteps, out this.maxFrequency, out this.secondAccelerationTime, out this.decelerationTime, out this.endOfAccelerationPoint);
				}
				else //this.internalRampType == 0
				{
					this.calculateMaximumAsymmetricSpeedWithStartSpeed (advBrakeInA, this.normalFrequency, advBrakeOutA, this.startFrequency, this.operationSteps, out this.maxFrequency, out this.secondAccelerationTime, out this.decelerationTime, out this.endOfAccelerationPoint);
				}
				this.maxVelocity = this.displaySetting.ToSpeedUnit(this.maxFrequency);
				this.beginnOfDecelerationPoint = this.endOfAccelerationPoint;
				this.beginOfDecelerationTime = this.secondAccelerationTime;
				this.accelerationMotionNormalMax = this.displaySetting.ToDistanceUnit(this.endOfAccelerationPoint * movementAlgorithmus);
				this.decelerationMotionNormalStart = this.accelerationMotionNormalMax;
				this.operationTime = Math.Round(this.secondAccelerationTime + this.decelerationTime, 2);
			}
			//c) Normal flag position operation. Take care of the visual design. react is the originl value, smth is just for exact visual design
			//0)[react] - [first acceleration]- 0- [normal frequency] - [second part of the acceleration] - [maximum velocity] - [section] - [deceleration]
			//Check if the normalX is bigger than the AccelerationStpes / 4 (intern and jerk free)
			//because othwise we will get an graphical representation problem
			//Only the first part of case c), if normal acceleration is already finished when having normalFrequency (but not the case of ramp calculation)
			else
			{
				if(((0-this.normalX)/4) > (this.normalX - this.startX))
				{
					this.normalX = this.normalX + ((0-this.normalX)/4);
				}
				
				if ((this.operationSteps/4)>(this.AccelerationStepsNormalMaximum + this.DecelerationStepsStartMaximum))
				{
					this.endOfAccelerationPoint = this.AccelerationStepsNormalMaximum+(this.operationSteps/4);
					this.beginnOfDecelerationPoint = this.operationSteps-this.DecelerationStepsStartMaximum-(this.operationSteps/4);
					if(this.beginnOfDecelerationPoint<0)
					{
						this.beginnOfDecelerationPoint = this.endOfAccelerationPoint;
					}
				}
				else
				{
					this.endOfAccelerationPoint = this.AccelerationStepsNormalMaximum;
					this.beginnOfDecelerationPoint = this.operationSteps-this.DecelerationStepsStartMaximum;
					if(this.beginnOfDecelerationPoint<0)
					{
						this.beginnOfDecelerationPoint = this.endOfAccelerationPoint;
					}
				}
			}
		}
		
		protected override void addStartPoint(GraphicDescription gd)
		{
			gd.XValues.Add(this.startX);
			gd.YValues.Add(this.startFrequency);
		}
		
		protected override void addAccelerationPhase(GraphicDescription gd)
		{
			if(this.internalRampType==1) //Jerk Free
			{
				double section = Math.Abs(this.startX) - Math.Abs(this.normalX);
				this.addAnfangsSinusRamp(gd, this.startX, this.startFrequency, this.normalFrequency/2, section, section);
			}
			
			gd.XValues.Add(this.normalX);
			gd.YValues.Add(this.normalFrequency);
			gd.XValues.Add(0);
			gd.YValues.Add(this.normalFrequency);
			
			if(this.internalRampType ==1) //Jerk Free
			{
				this.addAnfangsSinusRamp(gd, 0, this.normalFrequency, (this.maxFrequency-this.normalFrequency)/2, this.endOfAccelerationPoint, this.endOfAccelerationPoint);
			}
			
			gd.XValues.Add(this.endOfAccelerationPoint);
			gd.YValues.Add(this.maxFrequency);
		}
		protected override void addDecelerationPhase(GraphicDescription gd)
		{
			gd.XValues.Add(this.beginnOfDecelerationPoint);
			gd.YValues.Add(this.maxFrequency);
			if(this.internalRampType==1) //Jerk Free
			{
				this.addEndSinusRamp(gd, this.maxFrequency/2, (this.operationSteps-this.beginnOfDecelerationPoint), this.beginnOfDecelerationPoint);
			}
		}
		
		/// Method to add the y axis description
		/// @param gd the GraphicDescription object
		protected override void addYAxisDescription(GraphicDescription gd)
		{
			this.addYAxisInfos(gd, 0, this.startFrequency, this.startVelocity, this.getSpeedUnit());
			this.addYAxisInfos(gd, 0, this.normalFrequency, this.normalVelocity, this.getSpeedUnit());
			this.addYAxisInfos(gd, 0, this.maxFrequency, this.maxVelocity, this.getSpeedUnit());
		}
		
		/// Method to add the x axis description
		/// @param gd the GraphicDescription object
		protected override void addXAxisDescription(GraphicDescription gd)
		{
			this.addXAxisInfos(gd, this.normalX, this.normalFrequency, this.accelerationMotionStartNormal, this.accelerationTime);
			this.addXAxisInfos(gd, 0, this.normalFrequency, "0", "0");
			this.addXAxisInfos(gd, this.endOfAccelerationPoint, this.maxFrequency, this.accelerationMotionNormalMax, this.secondAccelerationTime);
			this.addXAxisInfos(gd, this.beginnOfDecelerationPoint, this.maxFrequency, this.decelerationMotionNormalStart, this.beginOfDecelerationTime);
			this.addXAxisInfos(gd, this.operationSteps, 0, this.motion + this.getDistanceUnit(), this.operationTime + this.getTimeUnit());
		}
	}
}
