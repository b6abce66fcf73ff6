using System;
using System.Collections.Generic;
using LanraRa.Base;

using LanraRa.Graphic;

using LanraRa.Interface;

namespace LanraRa.RampType
{
	/// @brief JerkFreeRampType: Control commands for a symmetric speed operation with a calculated jerk-free-ramp.
	/// <ul><li>You set the ramp hertz value of your motor? </li>
	/// 	<li>You set a ramp jerk to use "JerkFreeRamp"</li>
	/// 	<li>You get the graphic description</li>
	/// 	<li>You control your operation in real time</li></ul>

	public class JerkFreeRampType : BaseRampType
	{
		private bool specialJerkRoutineFlage;
		
		protected List<int> jerkFreeAccelerationValueListe;
		protected List<int> jerkFreeDecelerationValueListe;
		protected List<int> jerkFreeAccelerationMaximumValueListe;
		
		protected double localMaximumFrequency;
		private double decelerationMotionSteps;
		
		//Needed for the case, that the speed stops between the frequency messures
		private double clockFactor = 1.951993168023912; //This is the number x of the average speed. average speed * x
		
		protected double rampHertz;
		protected double brakeRampHertz;
		
		
		/// Constructor of JerkFreeRampType
		public JerkFreeRampType()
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
		
		/// Standard method to get back all ramp informations
		/// @param operation is the movement operation
		/// @param displaySetting is the setting of your working layout
		/// @return graphic description object LanraRa.Graphic.GraphicDescription
		public override GraphicDescription GetGraphicDescription(IOperation operation, IDisplaySetting displaySetting)
		{
			GraphicDescription gd = new GraphicDescription();
			gd.Title = this.Name;
			
			//reset all buffers
			this.resetJerkFreeValue();
			
			if (null!=operation)
			{
				if (operation.Motion==0)
				{
					gd.Title = Messages.errorNoMotion;
					return gd;
				}
				gd = base.GetGraphicDescription(operation, displaySetting);
			}
			
			return gd;
		}
		/// Method for initializing parameters for creating the speed profile
		/// @param gd the GraphicDescription object
		protected override void InitializeGraphicValues(GraphicDescription gd)
		{
			double movementAlgorithmus = 1.0;
			this.specialJerkRoutineFlage = false;
			
			this.operationSteps = this.operation.Steps;
			this.motion = this.displaySetting.ToDistanceUnit(this.operation.Motion);

			this.rampHertz = this.operation.getRampType().convertRampFromMotorValue(this.operation.Ramp);
			
			if (this.operation.BrakeRamp!=0)
			{
				this.brakeRampHertz = this.operation.getRampType().convertRampFromMotorValue(this.operation.BrakeRamp);
			}
			else
			{
				this.brakeRampHertz = this.rampHertz;
			}
			
			
			this.normalFrequency = this.operation.NormalFrequency;
			this.startFrequency = 0;
			this.startVelocity = 0;
			
			this.normalVelocity = this.displaySetting.ToSpeedUnit(this.operation.NormalVelocity);
			
			this.accelerationTime = Math.Round(this.AccelerationTimeStartNormal, 2);
			this.decelerationTime = this.DecelerationTimeStartNormal;
			
			this.beginOfDecelerationTime = Math.Round(this.TimeFromStep((int)(Math.Abs(this.operationSteps)-(this.DecelerationStepsStartNormal + this.AccelerationStepsStartNormal))) + this.AccelerationTimeStartNormal, 2);
			this.operationTime = Math.Round(this.TimeFromStep((int)(Math.Abs(this.operationSteps)-(this.DecelerationStepsStartNormal + this.AccelerationStepsStartNormal))) + (this.AccelerationTimeStartNormal + this.DecelerationTimeStartNormal), 2);
			
			//Steps -> Motion
			this.accelerationMotionStartNormal = this.displaySetting.ToDistanceUnit(this.AccelerationStepsStartNormal);
			this.decelerationMotionNormalStart = (Math.Abs(this.motion)-this.displaySetting.ToDistanceUnit(this.DecelerationStepsStartNormal)) * movementAlgorithmus;
			
			//Special case: negative steps
			if (this.operationSteps < 0)
			{
				this.operationSteps = this.operationSteps * (-1);
				this.accelerationMotionStartNormal = this.accelerationMotionStartNormal * (-1);
				this.decelerationMotionNormalStart = this.decelerationMotionNormalStart * (-1);
				movementAlgorithmus = -1;
			}
			
			if (((this.AccelerationStepsStartNormal+this.DecelerationStepsStartNormal) > this.operationSteps))
			{
				//**************************************************************************
				//Zusatz stehst du auf deiner normalen Geschwindigkeit, aber der Weg alleine reicht nicht mehr...
				//1) halbe Steps, dann beschleunigst du aber hast schon wegen der Rampenlaenge keinen weg mehr ?
				//2) ugp Maximum nicht erreichbar ist,d.h. weil man auf der normalen Geschwindigkeit bereits stehts, ist die Beschleunigung auf der zweiten Halfte gleich der Verzoegerung im positiven Bereich
				
				this.specialJerkRoutineFlage = true;
				
				this.endOfAccelerationPoint = this.operationSteps / 2;
				this.normalFrequency = this.approximateCrossingFrequency(this.startFrequency, this.normalFrequency);
				
				this.endOfAccelerationPoint = this.AccelerationStepsStartNormal;
				this.accelerationTime = Math.Round(this.AccelerationTimeStartNormal, 2);
				this.decelerationTime = this.DecelerationTimeStartNormal;
				
				this.beginOfDecelerationTime = Math.Round(this.TimeFromStep((int)(Math.Abs(this.operationSteps)-(this.DecelerationStepsStartNormal + this.AccelerationStepsStartNormal))) + this.AccelerationTimeStartNormal, 2);
				this.operationTime = Math.Round(this.TimeFromStep((int)(Math.Abs(this.operationSteps)-(this.DecelerationStepsStartNormal + this.AccelerationStepsStartNormal))) + (this.AccelerationTimeStartNormal + this.DecelerationTimeStartNormal), 2);
				
				double accDecSteps = 0;
				double accSteps = 0;
				double decSteps = 0;
				
				if (this.DecelerationStepsStartNormal > this.AccelerationStepsStartNormal)
				{
					//Wie weit darf ich hoch
					accDecSteps = (this.endOfAccelerationPoint + this.DecelerationStepsStartNormal) - this.operationSteps;
					
					double accFaktor = (this.endOfAccelerationPoint / this.DecelerationStepsStartNormal) + 1;
					accSteps = (accDecSteps) / accFaktor;
					decSteps = this.DecelerationStepsStartNormal - accSteps;
					this.endOfAccelerationPoint = this.endOfAccelerationPoint - (accDecSteps - (accSteps));
					
				}
				else if (this.DecelerationStepsStartNormal < this.AccelerationStepsStartNormal)
				{
					accDecSteps = (this.AccelerationStepsStartNormal + this.DecelerationStepsStartNormal) - this.operationSteps;
					
					double accFaktor = (this.DecelerationStepsStartNormal / this.AccelerationStepsStartNormal) + 1;
					accSteps = accDecSteps / accFaktor;
					decSteps = this.DecelerationStepsStartNormal - (accDecSteps - accSteps);
					this.endOfAccelerationPoint = this.AccelerationStepsStartNormal - accSteps;
				}
				else
				{
					accDecSteps = (this.AccelerationStepsStartNormal + this.DecelerationStepsStartNormal) - this.operationSteps;
					//gleich faktor ist 2
					accSteps = accDecSteps / 2;
					decSteps = this.DecelerationStepsStartNormal - (accDecSteps / 2);
					
					this.endOfAccelerationPoint = this.AccelerationStepsStartNormal - accDecSteps / 2;
				}
					
					
					
				this.beginnOfDecelerationPoint = this.endOfAccelerationPoint;
				
				this.normalVelocity = this.displaySetting.ToSpeedUnit(this.normalFrequency);
				
				//Steps -> Motion
				this.accelerationMotionStartNormal = this.displaySetting.ToDistanceUnit(this.endOfAccelerationPoint);
				if (this.operation.Steps<0.0)
				{
					this.accelerationMotionStartNormal = this.accelerationMotionStartNormal*(-1);
				}
				this.decelerationMotionNormalStart = this.accelerationMotionStartNormal;
				
				this.decelerationMotionSteps = decSteps;
				return;
			}
			
			if ((this.operationSteps / 4) > (this.AccelerationStepsStartNormal + this.DecelerationStepsStartNormal))
			{
				this.endOfAccelerationPoint = this.AccelerationStepsStartNormal + (this.operationSteps / 8);
				this.beginnOfDecelerationPoint = this.operationSteps - this.DecelerationStepsStartNormal - (this.operationSteps / 8);
				this.decelerationMotionSteps = this.DecelerationStepsStartNormal + this.operationSteps / 8;
				
				gd.wideRamps = true;
				gd.EndOfAccelerationPoint = this.AccelerationStepsStartNormal;
				gd.BeginnOfDecelerationPoint = this.operationSteps - this.DecelerationStepsStartNormal;
				gd.accelWidthFactor = (this.AccelerationStepsStartNormal + this.operationSteps / 8) / this.AccelerationStepsStartNormal;
				gd.decelWidthFactor = (this.DecelerationStepsStartNormal + this.operationSteps / 8) / this.DecelerationStepsStartNormal;
				gd.constWidthFactor = (this.operationSteps - this.AccelerationStepsStartNormal - this.DecelerationStepsStartNormal - this.operationSteps / 4)
					/ (this.operationSteps - this.AccelerationStepsStartNormal - this.DecelerationStepsStartNormal);
				return;
			}

			this.endOfAccelerationPoint = this.AccelerationStepsStartNormal;
			this.beginnOfDecelerationPoint = this.operationSteps - this.DecelerationStepsStartNormal;
			this.decelerationMotionSteps = this.DecelerationStepsStartNormal;
		}
		protected override void addYAxisDescription(GraphicDescription gd)
		{
			if (this.specialJerkRoutineFlage)
			{
				this.addYAxisInfos(gd, 0, this.startFrequency, this.startVelocity, this.getSpeedUnit());
				this.addYAxisInfos(gd, 0, this.jerkFreeDecelerationValueListe[0], this.normalVelocity, this.getSpeedUnit());
			}
			else
			{
				base.addYAxisDescription(gd);
			}
		}
		protected override void addXAxisDescription(GraphicDescription gd)
		{
			this.addXAxisInfos(gd, this.endOfAccelerationPoint, this.normalFrequency, this.accelerationMotionStartNormal, this.accelerationTime);
			this.addXAxisInfos(gd, this.beginnOfDecelerationPoint, this.normalFrequency, this.decelerationMotionNormalStart, this.beginOfDecelerationTime);
			this.addXAxisInfos(gd, this.operationSteps, 0, this.motion + this.getDistanceUnit(), this.operationTime + this.getTimeUnit());
		}
		protected override void addAccelerationPhase(GraphicDescription gd)
		{
			this.addJerkFreeRamp(gd, this.jerkFreeAccelerationValueListe, this.endOfAccelerationPoint);
		}
		protected override void addDecelerationPhase(GraphicDescription gd)
		{
			this.addJerkFreeRamp(gd, this.jerkFreeDecelerationValueListe, this.beginnOfDecelerationPoint, this.decelerationMotionSteps);
		}
		protected override double AccelerationTimeStartNormal
		{
			get
			{
				return this.AccelerationTime(this.startFrequency, this.operation.NormalFrequency, this.operation.Jerk, this.rampHertz);
			}
		}
		public override double AccelerationStepsStartNormal
		{
			get
			{
				return this.AccelerationSteps(this.startFrequency, this.operation.NormalFrequency, this.operation.Jerk, this.rampHertz);
			}
		}
		protected override double AccelerationTimeNormalMaximum
		{
			get
			{
				if (null==this.jerkFreeAccelerationMaximumValueListe)
				{
					this.jerkFreeAccelerationMaximumValueListe = this.computeJerkFreeValue(this.operation.NormalFrequency, this.localMaximumFrequency, this.operation.Jerk, this.rampHertz);
				}
				double res = (this.jerkFreeAccelerationMaximumValueListe.Count - 1) * this.clockFactor;
				return Math.Round(res, 2);
			}
		}
		protected override double AccelerationStepsNormalMaximum
		{
			get
			{
				if (null==this.jerkFreeAccelerationMaximumValueListe)
				{
					this.jerkFreeAccelerationMaximumValueListe = this.computeJerkFreeValue(this.operation.NormalFrequency, this.localMaximumFrequency, this.operation.Jerk, this.rampHertz);
				}
				return this.jerkFreeAccelerationMaximumValueListe.Count-1;
			}
		}
		protected override double DecelerationTimeStartNormal
		{
			get
			{
				if (this.operation.BrakeRamp!=0)
				{
					if (this.operation.BrakeJerk!=0)
					{
						return this.DecelerationTime(this.operation.NormalFrequency, this.startFrequency, this.operation.BrakeJerk, this.brakeRampHertz);
					}
					else
					{
						return this.DecelerationTime(this.operation.NormalFrequency, this.startFrequency, this.operation.Jerk, this.brakeRampHertz);
					}
				}
				else
				{
					if (this.operation.BrakeJerk!=0)
					{
						return this.DecelerationTime(this.operation.NormalFrequency, this.startFrequency, this.operation.BrakeJerk, this.rampHertz);
					}
					else
					{
						return this.DecelerationTime(this.operation.NormalFrequency, this.startFrequency, this.operation.Jerk, this.rampHertz);
					}
				}
			}
		}
		public override double DecelerationStepsStartNormal
		{
			get
			{
				if (this.operation.BrakeRamp!=0)
				{
					if (this.operation.BrakeJerk!=0)
					{
						return this.DecelerationSteps(this.operation.NormalFrequency, this.startFrequency, this.operation.BrakeJerk, this.brakeRampHertz);
					}
					else
					{
						return this.DecelerationSteps(this.operation.NormalFrequency, this.startFrequency, this.operation.Jerk, this.brakeRampHertz);
					}
				}
				else
				{
					if (this.operation.BrakeJerk!=0)
					{
						return this.DecelerationSteps(this.operation.NormalFrequency, this.startFrequency, this.operation.BrakeJerk, this.rampHertz);
					}
					else
					{
						return this.DecelerationSteps(this.operation.NormalFrequency, this.startFrequency, this.operation.Jerk, this.rampHertz);
					}
				}
			}
		}
		protected override double DecelerationTimeStartMaximum
		{
			get
			{
				if (this.operation.BrakeRamp!=0)
				{
					if (this.operation.BrakeJerk!=0)
					{
						return this.DecelerationTime(this.localMaximumFrequency, this.startFrequency, this.operation.BrakeJerk, this.brakeRampHertz);
					}
					else
					{
						return this.DecelerationTime(this.localMaximumFrequency, this.startFrequency, this.operation.Jerk, this.brakeRampHertz);
					}
				}
				else
				{
					if (this.operation.BrakeJerk!=0)
					{
						return this.DecelerationTime(this.localMaximumFrequency, this.startFrequency, this.operation.BrakeJerk, this.rampHertz);
					}
					else
					{
						return this.DecelerationTime(this.localMaximumFrequency, this.startFrequency, this.operation.Jerk, this.rampHertz);
					}
				}
			}
		}
		public override double DecelerationStepsStartMaximum
		{
			get
			{
				if (this.operation.BrakeRamp!=0)
				{
					if (this.operation.BrakeJerk!=0)
					{
						return this.DecelerationSteps(this.localMaximumFrequency, this.startFrequency, this.operation.BrakeJerk, this.brakeRampHertz);
					}
					else
					{
						return this.DecelerationSteps(this.localMaximumFrequency, this.startFrequency, this.operation.Jerk, this.brakeRampHertz);
					}
				}
				else
				{
					if (this.operation.BrakeJerk!=0)
					{
						return this.DecelerationSteps(this.localMaximumFrequency, this.startFrequency, this.operation.BrakeJerk, this.rampHertz);
					}
					else
					{
						return this.DecelerationSteps(this.localMaximumFrequency, this.startFrequency, this.operation.Jerk, this.rampHertz);
					}
				}
			}
		}
		protected virtual double AccelerationSteps(double startFrequency, double endFrequency, int jerk, double ramp)
		{
			if (null==this.jerkFreeAccelerationValueListe)
			{
				this.jerkFreeAccelerationValueListe = this.computeJerkFreeValue(startFrequency, endFrequency, jerk, ramp);
			}
			double res = (this.normalFrequency/2000) * ((this.jerkFreeAccelerationValueListe.Count-1) * this.clockFactor);
			
			return Math.Round(res, 0);
		}
		protected virtual double AccelerationTime(double startFrequency, double endFrequency, int jerk, double ramp)
		{
			if (null==this.jerkFreeAccelerationValueListe)
			{
				this.jerkFreeAccelerationValueListe = this.computeJerkFreeValue(startFrequency, endFrequency, jerk, ramp);
			}
			double res = (this.jerkFreeAccelerationValueListe.Count-1) * this.clockFactor;
			return Math.Round(res, 2);
		}
		protected double DecelerationSteps(double startFrequency, double endFrequency, int jerk, double ramp)
		{
			if (null==this.jerkFreeDecelerationValueListe)
			{
				this.jerkFreeDecelerationValueListe = this.computeJerkFreeValue(startFrequency, endFrequency, jerk, ramp);
			}
			double res = (this.normalFrequency/2000) * ((this.jerkFreeDecelerationValueListe.Count-1) * this.clockFactor);
			return Math.Round(res, 0);
		}
		protected double DecelerationTime(double startFrequency, double endFrequency, int jerk, double ramp)
		{
			if (null==this.jerkFreeDecelerationValueListe)
			{
				this.jerkFreeDecelerationValueListe = this.computeJerkFreeValue(startFrequency, endFrequency, jerk, ramp);
			}
			double res = (this.jerkFreeDecelerationValueListe.Count-1) * this.clockFactor;
			return Math.Round(res, 2);
		}
		
		protected void resetJerkFreeValue()
		{
			this.jerkFreeAccelerationValueListe = null;
			this.jerkFreeDecelerationValueListe = null;
			this.jerkFreeAccelerationMaximumValueListe = null;
		}
		
		/// Method to compute a jerk free ramp type
		private List<int> computeJerkFreeValue (double ccurrentVelocity, double ttargetVelocity, int jjerk, double ttargetAccelerate)
		{
			int currentVelocity = (int) ccurrentVelocity * 8192;
			int jerk = jjerk*31;
			int targetAccelerate = (int) ttargetAccelerate*16000;
			int targetVelocity = (int) ttargetVelocity*8192;
			
			List<int> valueliste = new List<int>();
			
			//If the jerk value is 0,  return an empty list to prevent an infinity loop
			if(jerk==0)
			{
				return valueliste;
			}
			//Accelerate is the starting accelerate, that is 0 at the beginning
			int currentAccelerate = 0;
			
			//A temporary velocity, that is compared with the currentVelocity and if the values are different, this is a value for the speed profile to generate
			int tempVelocity = currentVelocity;
			
			//Always add the current velocity as start point
			valueliste.Add(currentVelocity/8192);
			
			do
			{
				//Calculates the next movement of the acceleration in the acceleration part
				int changeOfAccerlation = this.calculateJerkFreeRamp(currentAccelerate, currentVelocity, jerk, targetAccelerate, targetVelocity);
				
				//Adds each for the next loop the movement of the acc like this:   for (currentAccelerate = 0; currentAccelerate + changeOfAccerlation < targetAccelerate; currentAccelerate + changeOfAccerlation)
				currentAccelerate += changeOfAccerlation;
				
				//Adds each for the next loop the movement of the speed like this: for (currentSpeed = 0; (currentSpeed + currentAccelerate) < targetSpeed; (currentSpeed + currentAccelerate)
				currentVelocity += currentAccelerate;
				
				//compare: if the current speed and the temporary speed are different...
				if (currentVelocity != tempVelocity)
				{
					//...add a new value to the valueliste (dynamic array)
					valueliste.Add(currentVelocity/8192);
					//For the next step we need to compare the new value with the old one, to get the information if
					//the speed has changed and add it to the list...
					tempVelocity = currentVelocity;
				}
			}
			while(currentVelocity!=targetVelocity && 0!=currentAccelerate);
			
			return valueliste;
		}
		
		/// Method to add a jerk free ramp on the graph side
		/// @param gd the GraphicDescription object
		/// @param yValueListe a list with all frequency values
		/// @param distance the distance, until this section will be drawed
		protected void addJerkFreeRamp(GraphicDescription gd, List<int> yValueListe, double distance)
		{
			if (yValueListe==null)
			{
				return;
			}
			
			for (int i=0; i<yValueListe.Count; i++)
			{
				gd.XValues.Add(distance /(yValueListe.Count-1)*i);
				gd.YValues.Add(yValueListe[i]);
			}
		}
		
		/// Method to add a jerk free ramp on the graph side
		/// @param gd the GraphicDescription object
		/// @param yValueListe a list with all frequency values
		/// @param xOffset the distance or time offset, until this section will be drawed
		/// @param distance the distance or time length
		protected void addJerkFreeRamp(GraphicDescription gd, List<int> yValueListe, double xOffset, double distance)
		{
			if (yValueListe==null)
			{
				return;
			}
			for (int i=0; i<yValueListe.Count; i++)
			{
				gd.XValues.Add(xOffset+ distance /(yValueListe.Count-1)*i);
				gd.YValues.Add(yValueListe[i]);
			}
		}
		/// Method to calculate the next step of the ramp peak
		/// @param currentAccelerate the current acceleration (steps)
		/// @param currentVelocity the current velocity (steps)
		/// @param jerk the jerk value
		/// @param targetAccelerate the target acceleration (steps)
		/// @param targetVelocity the target velocity (steps)
		/// @return the next value of the jerk free ramp
		protected int calculateJerkFreeRamp(int currentAccelerate, int currentVelocity, int jerk, int targetAccelerate, int targetVelocity)
		{
			//Absolute Value
			int tempAbsValue = 0;
			
			//The masks for determining the quotient and the remainder of the division process (Division by the jerk value)
			int remainder, quotient , add, timeChange, a, b = 0;
			
			//This is a important variable for the later calculation.
			//The starting going up from original 0
			int rampOffset = 0;
			
			if (currentAccelerate == 0)
			{
				quotient = remainder = add = 0;
			}
			//if smaller than 0, we need other values
			else if (currentAccelerate < 0)
			{
				//Quotient: As a number of round up integers,  is normally not a round tens number the quotient  responsible  to decide if there is an additional change that will come to the acceleration/deceleration value
				//For Example: 33 in steps will have 1 missing value. This will be calculated like this: 33 / 31 = 1 + x
				quotient = ((-1 * currentAccelerate) / jerk);
				//Remainder contains the missing value, that for the example above was calculated with a modulo  -> 33 % 31 = 2
				remainder = (-1 * currentAccelerate) % jerk;
				
				if (quotient>0)
					add = jerk;
				else
					add = 0;
			}
			else
			{
				//See above, the only difference is that we do this on the other side of the ramp
				quotient = (currentAccelerate) / jerk;
				remainder= (-1 * (currentAccelerate % jerk));
				
				if (quotient>0)
					add = (-1*jerk);
				else
					add = 0;
			}
			
			//For the speed profile we need the actual speed minus where we want to be
			a = targetVelocity-currentVelocity;
			
			//A Small equation, to get a change to jumps between the ramps much more double
			//b is the size of the remaining velocity for the section
			b = quotient*(currentAccelerate+add+remainder)+add*((quotient-1)*quotient)/2;
			
			tempAbsValue = a-b;
			
			
			if(0==tempAbsValue)
			{	//Nothing left over, no additional value required
				rampOffset = 0;
			}
				
			else if(tempAbsValue>0)
			{
				if(quotient==0)
				{
					rampOffset = (tempAbsValue);
					
					if (rampOffset>jerk)
						rampOffset = jerk; //Maximale rampensteigerung
				}
				else
				{
					//Backward compatibility for the usual version
					if(add>0)  
					{
						rampOffset = 0;
					}
					//New version: Ramps that get flat from bottom to top
					else
					{
						//Calculate the important ramp part, to know if there are additional values needed
						rampOffset = (tempAbsValue) / (quotient);
						
						if(rampOffset>((2*jerk)))
							rampOffset = (2*jerk); //Maximale rampensteigerung
					}
				}
			}
			else
			{
				if(quotient ==0)
				{
					rampOffset = tempAbsValue;
					
					if (rampOffset<(-1 * jerk))
						rampOffset = (-1 * jerk); //Maximale rampensteigerung
				}
				else
				{
					//Backward compatibility in case of going down from top to the left handside
					if(add<0)
					{
						rampOffset = 0;
					}
						
					else
					{	
						rampOffset = (-1 * (((-1 * tempAbsValue)) / quotient));
					
						if (rampOffset<(-1 * ((2 * jerk))))
							rampOffset = (-1 * ((2 * jerk))); //Maximale rampensteigerung
					}
				}
			}
			
			//Calculate the movement of the acceleration
			timeChange = add+remainder+rampOffset;
			
			if ((currentAccelerate+timeChange)>targetAccelerate)
			{
				timeChange = targetAccelerate-currentAccelerate;
				if(timeChange > jerk)
					timeChange = jerk;
				else if (timeChange < (-1 * jerk))
					timeChange = (-1 * jerk);
			}
			//Falls ein Oberer Überschlag vorkommt
			else if ((currentAccelerate+timeChange)<(-1 * targetAccelerate))
			{
				timeChange = ((-1 * targetAccelerate)-currentAccelerate);
				if (timeChange>jerk)
					timeChange = jerk;
				else if(timeChange<(-1 * jerk))
					timeChange = (-1 * jerk);
			}
			
			return timeChange;
		}
		
		protected double approximateCrossingFrequency(double startSpeed, double targetSpeed)
		{
			List<int> testAccelerationValueListe = null;
			List<int> testDecelerationValueListe = null;
			
			double accelerationSteps = 0;
			double decelerationSteps = 0;
			
			int stop = 0;
			
			double y = targetSpeed;
			double upperSpeed = y;
			double lowerSpeed = 0;
			
			
			for (stop=0; stop<30; stop++)
			{
				testAccelerationValueListe = this.computeJerkFreeValue(startSpeed, y, this.operation.Jerk, this.rampHertz);
				if (this.operation.BrakeRamp!=0)
				{
					if (this.operation.BrakeJerk!=0)
					{
						testDecelerationValueListe = this.computeJerkFreeValue(y, startSpeed, this.operation.BrakeJerk, this.brakeRampHertz);
					}
					else
					{
						testDecelerationValueListe = this.computeJerkFreeValue(y, startSpeed, this.operation.Jerk, this.brakeRampHertz);
					}
				}
				else
				{
					if (this.operation.BrakeJerk!=0)
					{
						testDecelerationValueListe = this.computeJerkFreeValue(y, startSpeed, this.operation.BrakeJerk, this.rampHertz);
					}
					else
					{
						testDecelerationValueListe = this.computeJerkFreeValue(y, startSpeed, this.operation.Jerk, this.rampHertz);
					}
				}
				accelerationSteps = y / 2000 * ((testAccelerationValueListe.Count-1) * this.clockFactor);
				decelerationSteps = y / 2000 * ((testDecelerationValueListe.Count-1) * this.clockFactor);
				
				if (Convert.ToInt32(accelerationSteps + decelerationSteps)>Convert.ToInt32(this.operationSteps))
				{
					upperSpeed = y;
					y = y - (y - lowerSpeed) / 2;
					
				}
				else if (Convert.ToInt32(accelerationSteps + decelerationSteps)<Convert.ToInt32(this.operationSteps))
				{
					lowerSpeed = y;
					y = y + (upperSpeed - y) / 2;
				}
				else
				{
					break;
				}
			}
			
			this.jerkFreeAccelerationValueListe = testAccelerationValueListe;
			this.jerkFreeDecelerationValueListe = testDecelerationValueListe;
			
			return y;
		}
	}
}
