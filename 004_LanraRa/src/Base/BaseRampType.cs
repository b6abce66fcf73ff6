/*
 * Turns an operation's step count, frequencies and ramp settings into a GraphicDescription of the
 * speed profile, and converts ramp values between motor and display form. GetGraphicDescription
 * stores the operation and display settings in fields, then runs a fixed pipeline.
 * InitializeGraphicValues fills the shared profile fields, and the axis, start, acceleration,
 * deceleration and end steps read those fields to append labels and curve points in order of
 * increasing step. Subclasses supply the name, the type bytes, the x-axis labels and the shape of
 * both ramps, and the sine helpers draw curved ramps. Step and time counts follow from
 * constant-acceleration kinematics, with the acceleration derived from the ramp value through
 * RAMP_CONSTANT and RAMP_OFFSET.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using LanraRa.Interface;
using LanraRa.OperationTypes;
using LanraRa.Graphic;

namespace LanraRa.Base
{
    public abstract class BaseRampType : IRampType
    {
        /// <summary>
        /// Set by GetGraphicDescription before InitializeGraphicValues runs. Every step-count and
        /// time property below dereferences it, so it must be assigned before any of them is read.
        /// </summary>
        protected IOperation operation;

        #region Properties
        [XmlIgnore()]
        public abstract string Name { get; }
        public abstract byte[] RampType { get; }
        /// <summary>
        /// Profile values filled by InitializeGraphicValues and read by the add steps. Motion and
        /// velocities are in display units, frequencies are as the operation gives them, points are
        /// in steps, and times are in milliseconds (steps over frequency times 1000).
        /// </summary>
        protected double motion;
        protected double operationSteps;
        protected double normalFrequency;
        protected double startFrequency;
        protected double startVelocity;
		protected double normalVelocity;
        /// <summary>
        /// X positions in steps where the curve reaches and leaves normalFrequency. In the
        /// wide-ramp case they are stretched drawing positions, not the real ramp ends.
        /// </summary>
        protected double endOfAccelerationPoint;
        protected double beginnOfDecelerationPoint;
        protected double accelerationTime;
        protected double decelerationTime;
        protected double beginOfDecelerationTime;
        protected double operationTime;
		protected double accelerationMotionStartNormal;
		protected double decelerationMotionNormalStart;
		protected IDisplaySetting displaySetting;

		/// <summary>
		/// Returns the property name "Name" as text, not the ramp's own name.
		/// </summary>
		public string DisplayMember
		{
			get { return "Name"; }
		}
        #endregion		

		#region public method

		public virtual GraphicDescription GetGraphicDescription(IOperation operation, IDisplaySetting displaySetting)
		{
            GraphicDescription gd = new GraphicDescription();
			gd.Title = Name;

			// Both fields must be set before InitializeGraphicValues, which reads them for every
			// unit conversion.
			this.displaySetting = displaySetting;
			this.operation = operation;
			// Order matters: every later step reads the fields set here. Start, acceleration,
			// deceleration and end must then follow in this order, so that XValues grows from 0 to
			// operationSteps.
			InitializeGraphicValues(gd);
			addXAxisDescription(gd);
			addYAxisDescription(gd);
			addStartPoint(gd);
			addAccelerationPhase(gd);
			addDecelerationPhase(gd);
			addEndPoint(gd);

			return gd;
		}

		protected abstract void addXAxisDescription(GraphicDescription gd);
		protected abstract void addAccelerationPhase(GraphicDescription gd);
		protected abstract void addDecelerationPhase(GraphicDescription gd);
		#endregion

		#region private-/protected methos
		protected virtual void InitializeGraphicValues(GraphicDescription gd)
		{
			// Starts at 1 and is only flipped after decelerationMotionNormalStart is computed, so
			// that value stays positive until the reverse branch negates it. The flipped factor
			// then signs the short-move labels.
			double direction_factor = 1;
			operationSteps = operation.Steps;
			motion = displaySetting.ToDistanceUnit(operation.Motion);

			normalFrequency = operation.NormalFrequency;
			startFrequency = operation.StartFrequency;
			startVelocity = displaySetting.ToSpeedUnit(operation.StartVelocity);
			normalVelocity = displaySetting.ToSpeedUnit(operation.NormalVelocity);
			accelerationTime = AccelerationTimeStartNormal;
			decelerationTime = DecelerationTimeStartNormal;
			// Deceleration start time is the constant-speed steps (the total minus both ramps)
			// converted by TimeFromStep, plus the acceleration time. Example: 8000 steps, ramps of
			// 500 steps each, 2000 Hz and 20 ms acceleration give 7000 / 2000 * 1000 = 3500, so
			// 3520 ms. Math.Abs keeps the count positive for reverse moves.
			beginOfDecelerationTime = Math.Round(TimeFromStep((int)(Math.Abs(operationSteps) - (AccelerationStepsStartNormal + DecelerationStepsStartNormal))) + AccelerationTimeStartNormal, 2);
            // Total time adds the deceleration time as well. Both this value and the one above are
            // replaced in the short-move branch below.
            operationTime = Math.Round(TimeFromStep((int)(Math.Abs(operationSteps) - (AccelerationStepsStartNormal + DecelerationStepsStartNormal))) + (AccelerationTimeStartNormal + DecelerationTimeStartNormal),2);

			accelerationMotionStartNormal = displaySetting.ToDistanceUnit(AccelerationStepsStartNormal);
			// Distance where braking starts: the total distance minus the braking distance, taken
			// from the absolute motion so it stays positive until the sign handling below.
			decelerationMotionNormalStart = (Math.Abs(motion) - (displaySetting.ToDistanceUnit(DecelerationStepsStartNormal))) * direction_factor;
			
			#region Check if the steps under zero, then the procedure from the eccentricity to rotate, then the direction change
			// Reverse moves are drawn on a positive x axis. The step count becomes positive while
			// the two distance labels get a negative sign; motion itself keeps its sign.
			if (operationSteps < 0) // rückwärts gehen
			{
				operationSteps = operationSteps * -1;
				accelerationMotionStartNormal = accelerationMotionStartNormal * -1;
				decelerationMotionNormalStart = decelerationMotionNormalStart * -1;
				direction_factor = -1;
			}
			#endregion

			#region State to Stop every time
			// Short move: the two ramps together need more steps than the move has, so
			// normalFrequency is never reached and the profile becomes a triangle with a lower
			// peak. Example: ramps of 500 steps each with a 600-step move take this branch.
			if ((AccelerationStepsStartNormal + DecelerationStepsStartNormal) > operationSteps)
			{
				// Acceleration in Hz/s from the ramp value, using the same formula as
				// AccelerationSteps. Deceleration is negative: it comes from BrakeRamp when that
				// is non-zero, otherwise it mirrors Ramp.
				double acceleration = ((Constants.ConstantsDefines.RAMP_CONSTANT / Math.Sqrt(operation.Ramp)) - Constants.ConstantsDefines.RAMP_OFFSET) * 1000;
				double decceleration = 0;
				if (operation.BrakeRamp != 0)
					decceleration = (-1) * ((Constants.ConstantsDefines.RAMP_CONSTANT / Math.Sqrt(operation.BrakeRamp)) - Constants.ConstantsDefines.RAMP_OFFSET) * 1000;
				else
					decceleration = (-1) * acceleration;

				// The out values overwrite normalFrequency, both ramp times and
				// endOfAccelerationPoint with the reachable peak. startFrequency here is the field
				// copied from the operation above; normalVelocity is recomputed next so the y
				// labels show the peak.
				calculateMaximumSymmetricSpeedWithStartSpeed(acceleration, startFrequency, decceleration, operationSteps, out normalFrequency, out accelerationTime, out decelerationTime, out endOfAccelerationPoint);

				normalVelocity = displaySetting.ToSpeedUnit(normalFrequency);
				// Both points coincide at the peak, so the constant-speed segment has zero width
				// and deceleration starts at the acceleration time.
				beginnOfDecelerationPoint = endOfAccelerationPoint;

				beginOfDecelerationTime = accelerationTime;

				// Distance of the peak, signed by direction_factor so reverse moves show negative
				// distances as in the other branches.
				accelerationMotionStartNormal = displaySetting.ToDistanceUnit(endOfAccelerationPoint * direction_factor);
				decelerationMotionNormalStart = accelerationMotionStartNormal;

				operationTime = Math.Round(accelerationTime + decelerationTime,2);
			}
			#endregion
			#region no State to Stop every time
			else // no State to Stop every time
			{
				// Wide-ramp display: when a quarter of the move exceeds both ramps together, each
				// ramp is stretched by an eighth of the move and gd receives the real points plus
				// the stretch factors. Example: 8000 steps with ramps of 500 each gives 2000 >
				// 1000, drawn points 1500 and 6500, real points 500 and 7500, ramp factors 3 and a
				// constant factor of 5000 / 7000, about 0.71.
				if (operationSteps / 4 > (AccelerationStepsStartNormal + DecelerationStepsStartNormal))
				{
					endOfAccelerationPoint = AccelerationStepsStartNormal + operationSteps / 8;
					beginnOfDecelerationPoint = operationSteps - (operationSteps / 8) - DecelerationStepsStartNormal;
					gd.wideRamps = true;
					gd.EndOfAccelerationPoint = AccelerationStepsStartNormal;
					gd.BeginnOfDecelerationPoint = operationSteps - DecelerationStepsStartNormal;
					gd.accelWidthFactor = (AccelerationStepsStartNormal + operationSteps / 8) / (AccelerationStepsStartNormal);
					gd.decelWidthFactor = (DecelerationStepsStartNormal + operationSteps / 8) / (DecelerationStepsStartNormal);
					gd.constWidthFactor = (operationSteps - AccelerationStepsStartNormal - DecelerationStepsStartNormal - (operationSteps / 4)) / (operationSteps - AccelerationStepsStartNormal - DecelerationStepsStartNormal);
				}
				else // norlamal mode
				{
                    // Normal trapezoid with the real ramp lengths. Example: 8000 steps with ramps
                    // of 1500 each gives 2000 > 3000 false, so the points are 1500 and 6500.
                    endOfAccelerationPoint = AccelerationStepsStartNormal;
                    beginnOfDecelerationPoint = operationSteps - DecelerationStepsStartNormal;
				}
			}
			#endregion
		}

        /// <summary>
        /// Peak of a move that accelerates from startSpeed at accel and brakes back to startSpeed
        /// at a negative decel within steps. Applying v^2 = v0^2 + 2as to both halves gives peak^2
        /// = 2*steps*a*d/(d-a) + v0^2; with d = -a this is steps*a + v0^2 and accelSteps is half
        /// the steps. Each time solves (a/2)t^2 + v*t - s = 0, times 1000 for milliseconds, and the
        /// other root is taken when the first is negative or NaN.
        /// </summary>
        protected virtual  void calculateMaximumSymmetricSpeedWithStartSpeed(double accel, double startSpeed, double decel, double steps, out double maxSpeed, out double accelTime, out double deccelTime, out double accelSteps)
        {
			maxSpeed = Math.Sqrt((steps * 2 * accel * decel / (decel - accel)) + Math.Pow(startSpeed, 2));
			accelSteps = (Math.Pow(maxSpeed, 2) - Math.Pow(startSpeed, 2)) / (2 * accel);

			accelTime = Math.Round(((-1 * startSpeed) + Math.Sqrt(Math.Pow(startSpeed, 2) - 4 * (accel / 2) * -1 * accelSteps)) * 1000 / (2 * (accel / 2)), 2);
			if (accelTime < 0 || Double.IsNaN(accelTime))
			{
				accelTime = Math.Round(((-1 * startSpeed) - Math.Sqrt(Math.Pow(startSpeed, 2) - 4 * (accel / 2) * -1 * accelSteps)) * 1000 / (2 * (accel / 2)), 2);
			}

			// Example: accel 100000, decel -100000, start 0 and 200 steps give peak^2 = 2e7 (peak
			// about 4472.14), accelSteps 100 and accelTime 44.72. The braking discriminant is 2e7
			// - 2e7 = 0, so deccelTime = -4472.14 * 1000 / -100000 = 44.72.
			deccelTime = Math.Round(((-1 * maxSpeed) + Math.Sqrt(Math.Pow(maxSpeed, 2) - 4 * (decel / 2) * -1 * (steps - accelSteps))) * 1000 / (2 * (decel / 2)), 2);
			if (deccelTime < 0 || Double.IsNaN(deccelTime))
			{
				deccelTime = Math.Round(((-1 * maxSpeed) - Math.Sqrt(Math.Pow(maxSpeed, 2) - 4 * (decel / 2) * -1 * (steps - accelSteps))) * 1000 / (2 * (decel / 2)), 2);
			}
			// Rounding happens only after the times are computed, so the times use the unrounded
			// peak and step count.
			maxSpeed = Math.Round(maxSpeed, 2);
			accelSteps = Math.Round(accelSteps, 2);

		}

        /// <summary>
        /// Peak for a move that accelerates from normalSpeed and brakes down to startSpeed. The
        /// acceleration steps (peak^2 - normal^2)/2a plus the braking steps (start^2 - peak^2)/2d
        /// must equal steps, which gives the expression below. The times use the same quadratic and
        /// root choice as the symmetric version, starting from normalSpeed.
        /// </summary>
        protected  void calculateMaximumAsymmetricSpeedWithStartSpeed(double accel, double normalSpeed, double decel, double startSpeed, double steps, out double maxSpeed, out double accelTime, out double deccelTime, out double accelSteps)
        {
			maxSpeed = Math.Sqrt((1 / (decel - accel)) * ((2 * accel * decel * steps) - (accel * Math.Pow(startSpeed, 2)) + (decel * Math.Pow(normalSpeed, 2))));
			accelSteps = (Math.Pow(maxSpeed, 2) - Math.Pow(normalSpeed, 2)) / (2 * accel);

			accelTime = Math.Round(((-1 * normalSpeed) + Math.Sqrt(Math.Pow(normalSpeed, 2) - 4 * (accel / 2) * -1 * accelSteps)) * 1000 / (2 * (accel / 2)), 2);
			if (accelTime < 0 || Double.IsNaN(accelTime))
			{
				accelTime = Math.Round(((-1 * normalSpeed) - Math.Sqrt(Math.Pow(normalSpeed, 2) - 4 * (accel / 2) * -1 * accelSteps)) * 1000 / (2 * (accel / 2)), 2);
			}

			deccelTime = Math.Round(((-1 * maxSpeed) + Math.Sqrt(Math.Pow(maxSpeed, 2) - 4 * (decel / 2) * -1 * (steps - accelSteps))) * 1000 / (2 * (decel / 2)), 2);
			if (deccelTime < 0 || Double.IsNaN(deccelTime))
			{
				deccelTime = Math.Round(((-1 * maxSpeed) - Math.Sqrt(Math.Pow(maxSpeed, 2) - 4 * (decel / 2) * -1 * (steps - accelSteps))) * 1000 / (2 * (decel / 2)), 2);
			}
			maxSpeed = Math.Round(maxSpeed, 2);
			accelSteps = Math.Round(accelSteps, 2);
		}

         /// <summary>
         /// Symmetric peak from standstill: peak^2 = 2*steps*a*d/(d-a), so with d = -a the peak is
         /// sqrt(steps*a). The acceleration time reduces to sqrt(2*a*accelSteps)/a in milliseconds.
         /// </summary>
         protected void calculateMaximumSymmetricSpeedWithoutStartSpeed(double accel, double decel, double steps, out double maxSpeed, out double accelTime, out double deccelTime, out double accelSteps)
        {
			maxSpeed = Math.Sqrt((steps * 2 * accel * decel / (decel - accel)));
			accelSteps = (Math.Pow(maxSpeed, 2) / (2 * accel));

			accelTime = Math.Round((Math.Sqrt(-4 * (accel / 2) * -1 * accelSteps)) * 1000 / (2 * (accel / 2)), 2);
			if (accelTime < 0 || Double.IsNaN(accelTime))
			{
				accelTime = Math.Round((-1 * Math.Sqrt(-4 * (accel / 2) * -1 * accelSteps)) * 1000 / (2 * (accel / 2)), 2);
			}
			// A negative discriminant means the braking parabola never covers the remaining steps.
			// The time then falls back to the vertex -peak/d, the moment the speed reaches zero.
			if ((Math.Pow(maxSpeed, 2) - 4 * (decel / 2) * -1 * (steps - accelSteps)) < 0)
			{
				deccelTime = Math.Round((-1 * maxSpeed) * 1000 / (2 * (decel / 2)), 2);
			}
			else
			{
				deccelTime = Math.Round(((-1 * maxSpeed) + Math.Sqrt(Math.Pow(maxSpeed, 2) - 4 * (decel / 2) * -1 * (steps - accelSteps))) * 1000 / (2 * (decel / 2)), 2);
				if (deccelTime < 0 || Double.IsNaN(deccelTime))
				{
					deccelTime = Math.Round(((-1 * maxSpeed) - Math.Sqrt(Math.Pow(maxSpeed, 2) - 4 * (decel / 2) * -1 * (steps - accelSteps))) * 1000 / (2 * (decel / 2)), 2);
				}
			}
			maxSpeed = Math.Round(maxSpeed, 2);
			accelSteps = Math.Round(accelSteps, 2);
		}

         /// <summary>
         /// Like the symmetric form but starting from normalSpeed and ending at zero. The peak is
         /// raised to normalSpeed when the formula gives less, so with a positive accel accelSteps
         /// is not negative.
         /// </summary>
         protected void calculateMaximumAsymmetricSpeedWithoutStartSpeed(double accel, double normalSpeed, double decel, double steps, out double maxSpeed, out double accelTime, out double deccelTime, out double accelSteps)
        {
			maxSpeed = Math.Sqrt((1 / (decel - accel)) * (2 * accel * decel * steps + decel * Math.Pow(normalSpeed, 2)));
			if (maxSpeed < normalSpeed)
				maxSpeed = normalSpeed;
			accelSteps = (Math.Pow(maxSpeed, 2) - Math.Pow(normalSpeed, 2)) / (2 * accel);

			// A negative discriminant falls back to the vertex time -normalSpeed/accel, as the
			// braking case below does.
			if (Math.Pow(normalSpeed, 2) - 4 * (accel / 2) * -1 * accelSteps < 0)
			{
				accelTime = Math.Round((-1 * normalSpeed) * 1000 / (2 * (accel / 2)), 2);
			}
			else
			{
				accelTime = Math.Round(((-1 * normalSpeed) + Math.Sqrt(Math.Pow(normalSpeed, 2) - 4 * (accel / 2) * -1 * accelSteps)) * 1000 / (2 * (accel / 2)), 2);
				if (accelTime < 0 || Double.IsNaN(accelTime))
				{
					accelTime = Math.Round(((-1 * normalSpeed) - Math.Sqrt(Math.Pow(normalSpeed, 2) - 4 * (accel / 2) * -1 * accelSteps)) * 1000 / (2 * (accel / 2)), 2);
				}
			}

			if ((Math.Pow(maxSpeed, 2) - 4 * (decel / 2) * -1 * (steps - accelSteps)) < 0)
			{
				deccelTime = Math.Round((-1 * maxSpeed) * 1000 / (2 * (decel / 2)), 2);
			}
			else
			{
				deccelTime = Math.Round(((-1 * maxSpeed) + Math.Sqrt(Math.Pow(maxSpeed, 2) - 4 * (decel / 2) * -1 * (steps - accelSteps))) * 1000 / (2 * (decel / 2)), 2);
				if (deccelTime < 0 || Double.IsNaN(deccelTime))
				{
					deccelTime = Math.Round(((-1 * maxSpeed) - Math.Sqrt(Math.Pow(maxSpeed, 2) - 4 * (decel / 2) * -1 * (steps - accelSteps))) * 1000 / (2 * (decel / 2)), 2);
				}
			}
			maxSpeed = Math.Round(maxSpeed, 2);
			accelSteps = Math.Round(accelSteps, 2);
		}


		/// <summary>
		/// Adds two labels at x 0, for the start and normal frequency, each showing the velocity in
		/// display units with the unit in brackets. In the short-move case normalFrequency and
		/// normalVelocity already hold the peak.
		/// </summary>
		protected virtual void addYAxisDescription(GraphicDescription gd)
		{
			addYAxisInfos(gd, 0, startFrequency, startVelocity, getSpeedUnit());
			addYAxisInfos(gd, 0, normalFrequency, normalVelocity, getSpeedUnit());
		}

		/// <summary>
		/// Together with addEndPoint, opens and closes the curve at startFrequency, so both ends of
		/// the base profile sit on that value.
		/// </summary>
		protected virtual void addStartPoint(GraphicDescription gd)
		{
			gd.XValues.Add(0);
			gd.YValues.Add(startFrequency);
		}

		protected virtual void addEndPoint(GraphicDescription gd)
		{
			// operationSteps is positive here even for reverse moves, so the end lies to the right
			// of the start.
			gd.XValues.Add(operationSteps);
			gd.YValues.Add(startFrequency);
		}

		#endregion


		#region IRampType Member		
		/// <summary>
		/// Inverse of convertRampToMotorValue before rounding: RAMP_CONSTANT / sqrt(ramp) -
		/// RAMP_OFFSET, rounded to two places and capped at 4230.95. The same expression times 1000
		/// is the Hz/s acceleration that AccelerationSteps uses.
		/// </summary>
		public virtual double convertRampFromMotorValue(double ramp)
		{
			double value = Math.Round(Constants.ConstantsDefines.RAMP_CONSTANT / Math.Sqrt(ramp) - Constants.ConstantsDefines.RAMP_OFFSET, 2);
			if (value > 4230.95)
				value = 4230.95;

			return value;
		}

		/// <summary>
		/// Maps a displayed ramp back to the motor value with (RAMP_CONSTANT / (ramp +
		/// RAMP_OFFSET))^2, so convertRampFromMotorValue returns the same ramp up to rounding and
		/// the cap.
		/// </summary>
		public virtual double convertRampToMotorValue(double ramp)
		{
			return Math.Pow((Constants.ConstantsDefines.RAMP_CONSTANT / (ramp + Constants.ConstantsDefines.RAMP_OFFSET)), 2);
		}

		public virtual double AccelerationStepsStartNormal
		{
			get { return AccelerationSteps(operation.StartFrequency, operation.NormalFrequency, operation.Ramp); }
		}

		/// <summary>
		/// A BrakeRamp of 0 means braking uses the acceleration ramp; every deceleration property
		/// below follows the same rule.
		/// </summary>
		public virtual double DecelerationStepsStartNormal
		{
			get 
			{
				if (operation.BrakeRamp != 0)
					return AccelerationSteps(operation.StartFrequency, operation.NormalFrequency, operation.BrakeRamp);
				else
					return AccelerationSteps(operation.StartFrequency, operation.NormalFrequency, operation.Ramp);
			
			}
		}


		protected string getSpeedUnit()
		{
			return " [" + displaySetting.SpeedUnit.Unit + "] ";
		}

		protected string getDistanceUnit()
		{
			return " [" + displaySetting.DistanceUnit.Unit + "] ";
		}

		protected string getTimeUnit()
		{
			return " [" + displaySetting.TimeUnit.Unit + "] ";
		}
        #endregion


        #region "Protected Member"
        protected virtual double AccelerationTimeStartNormal
        {
            get { return AccelerationTime(operation.StartFrequency, operation.NormalFrequency, operation.Ramp); }
        }

        protected virtual double DecelerationTimeStartNormal
        {
            get
            {
                if (operation.BrakeRamp != 0)
                    return AccelerationTime(operation.StartFrequency, operation.NormalFrequency, operation.BrakeRamp);
                else
                    return AccelerationTime(operation.StartFrequency, operation.NormalFrequency, operation.Ramp);

            }
        }
		protected virtual double AccelerationStepsNormalMaximum
		{
			get { return AccelerationSteps(operation.NormalFrequency, operation.MaximumFrequency, operation.Ramp); }
		}

        protected virtual double AccelerationTimeNormalMaximum
        {
            get { return AccelerationTime(operation.NormalFrequency, operation.MaximumFrequency, operation.Ramp); }
        }

        protected virtual double AccelerationStepsStartMaximum
        {
            get { return AccelerationSteps(operation.StartFrequency, operation.MaximumFrequency, operation.Ramp); }
        }

        public virtual double DecelerationStepsStartMaximum
        {
            get 
            {
                if (operation.BrakeRamp != 0)
                    return AccelerationSteps(operation.StartFrequency, operation.MaximumFrequency, operation.BrakeRamp);
                else
                    return AccelerationSteps(operation.StartFrequency, operation.MaximumFrequency, operation.Ramp);
            }
        }

        protected virtual double AccelerationTimeStartMaximum
        {
            get { return AccelerationTime(operation.StartFrequency, operation.MaximumFrequency, operation.Ramp); }
        }

        protected virtual double DecelerationTimeStartMaximum
        {
            get 
            {
                if (operation.BrakeRamp != 0)
                    return AccelerationTime(operation.StartFrequency, operation.MaximumFrequency, operation.BrakeRamp);
                else
                    return AccelerationTime(operation.StartFrequency, operation.MaximumFrequency, operation.Ramp);
            }
        }

		/// <summary>
		/// Milliseconds for steps at constant speed, computed as steps / frequency * 1000 and
		/// rounded to two places. Flag-position operations use MaximumFrequency and others use
		/// NormalFrequency. Example: 7000 steps at 2000 Hz give 3500 ms.
		/// </summary>
		public double TimeFromStep(int steps)
		{
			double time = 0;

			if (operation.getOperationType() is OperationTypes.FlagPositionOperationType)
			{
				time = ((double)steps / operation.MaximumFrequency) * 1000;
			}
			else
			{
				time = ((double)steps / operation.NormalFrequency) * 1000;
			}

			return Math.Round(time, 2);
		}

        /// <summary>
        /// Steps needed to change between two frequencies at constant acceleration, from v^2 = v0^2
        /// + 2as: (end^2 - start^2)/(2a). The order of the arguments does not matter because the
        /// lower frequency becomes start. Frequencies are truncated to whole Hz and the result is
        /// rounded to whole steps. Example: with a = 100000 Hz/s, 1000 to 3000 Hz gives 8e6 / 2e5 =
        /// 40 steps; equal frequencies give 0.
        /// </summary>
        protected virtual double AccelerationSteps(double startFrequency, double endFrequency, double ramp)
        {
            int start, end;
            double steps;

            if (startFrequency < endFrequency)
            {

                start = (int)startFrequency;
                end = (int)endFrequency;
            }
            else
            {
                start = (int)endFrequency;
                end = (int)startFrequency;
            }
            double acceleration = (((Constants.ConstantsDefines.RAMP_CONSTANT / Math.Sqrt(ramp)) - Constants.ConstantsDefines.RAMP_OFFSET) * 1000);	// this factor is set in hertz/s

            steps = (Math.Pow(end, 2) - Math.Pow(start, 2)) / (2 * acceleration);
            steps = Math.Round(steps, 0);
            return steps;
        }

        /// <summary>
        /// Ramp time summed in 100 Hz bands. Both frequencies are divided by 100 and truncated, and
        /// each band adds 100 / a milliseconds, where a is the Hz/ms acceleration. Example: 1000 to
        /// 3000 Hz covers bands 10 to 30, so 20 passes; with a = 100 Hz/ms that is 20 ms.
        /// Frequencies in the same band give 0, and partial bands are dropped.
        /// </summary>
        public virtual double AccelerationTime(double startFrequency, double endFrequency, double ramp)
        {
            int start, end;
            double acceleration;
            double time;

            acceleration = (Constants.ConstantsDefines.RAMP_CONSTANT / Math.Sqrt(ramp)) - Constants.ConstantsDefines.RAMP_OFFSET;	// this factor is set in hertz/ms

            if (startFrequency < endFrequency)
            {
                start = (int)(startFrequency / 100);
                end = (int)(endFrequency / 100);

            }
            else
            {
                start = (int)(endFrequency / 100);
                end = (int)(startFrequency / 100);
            }

            time = 0;
            for (int i = start + 1; end != start && i <= end; i++)
            {
                time = time + (1 / ((double)acceleration) * 100);
            }

            time = Math.Round(time, 2);
            return time;
        }
        #endregion

        /// <summary>
        /// Same as convertRampFromMotorValue, so the result is the displayed ramp value, not the
        /// Hz/s figure that AccelerationSteps uses.
        /// </summary>
        public double Acceleration(double ramp)
		{
			return convertRampFromMotorValue(ramp);
		}

        /// <summary>
        /// Equal to any object of exactly the same runtime type, whatever its fields, so a
        /// TrapezRampType and an AbsoluteTrapezRampType are unequal. GetHashCode hashes the type to
        /// match.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj != null && obj.GetType().Equals(this.GetType());
        }

        public override int GetHashCode()
        {
            return this.GetType().GetHashCode();
        }


		protected void addXAxisInfos(GraphicDescription gd, double xValue, double yValue, string strValue1, string strValue2)
		{
			gd.XAxisInfos.Add(createGraphicInfo(xValue, yValue, strValue1, strValue2));
		}

		/// <summary>
		/// Prints both numbers with ToString unrounded. The double overload of createGraphicInfo
		/// rounds only its second value.
		/// </summary>
		protected void addXAxisInfos(GraphicDescription gd, double xValue, double yValue, double valueString1, double valueString2)
		{
			gd.XAxisInfos.Add(createGraphicInfo(xValue, yValue, valueString1.ToString(), valueString2.ToString()));
		}

		protected void addYAxisInfos(GraphicDescription gd, double xValue, double yValue, double valueString1, string einheit)
		{
			gd.YAxisInfos.Add(createGraphicInfo(xValue, yValue, valueString1.ToString() + einheit));
		}

		protected GraphicInfo createGraphicInfo(double xValue, double yValue, double valueString1, double valueString2)
		{
			return createGraphicInfo(xValue, yValue, valueString1.ToString() + Environment.NewLine + Math.Round(valueString2, 2).ToString());
		}

		/// <summary>
		/// Each overload truncates x to whole steps and rounds y to two places; two texts are
		/// joined with a newline.
		/// </summary>
		protected GraphicInfo createGraphicInfo(double xValue, double yValue, string strValue1, string strValue2)
		{
			return new GraphicInfo((int)xValue, Math.Round(yValue, 2), strValue1 + Environment.NewLine + strValue2);
		}

		protected GraphicInfo createGraphicInfo(double xValue, double yValue, string strValue)
		{
			return new GraphicInfo((int)xValue, Math.Round(yValue, 2), strValue);
		}

		/// <summary>
		/// Overload that starts at step 0 and frequency 0.
		/// </summary>
		protected void addAnfangsSinusRamp(GraphicDescription gd, double zielFrequency, double steps, double beschleunigungsSteps)
		{
			addAnfangsSinusRamp(gd, 0, 0, zielFrequency, steps, beschleunigungsSteps);
		}

		/// <summary>
		/// Draws a rising half sine from (startPunkt, startFrequency) towards startFrequency +
		/// 2*amplitude over beschleunigungsSteps, with 180 degrees spanning those steps through
		/// skalierung. The first loop covers 270 to 358 degrees, the lone point is the 360-degree
		/// midpoint, and the second loop covers 361 to 449; the caller adds the top point. Example:
		/// amplitude 1000 and 900 steps give skalierung 5 and a midpoint at (450, 1000 +
		/// startFrequency).
		/// </summary>
		protected void addAnfangsSinusRamp(GraphicDescription gd, double startPunkt, double startFrequency, double zielFrequency, double steps, double beschleunigungsSteps)
		{
			gd.XValues.Add(startPunkt);
			gd.YValues.Add(startFrequency);

			double amplitude = zielFrequency;
			double skalierung = (beschleunigungsSteps / (double)180);
			double curValue;

			for (double i = 270; i < 359; ++i)
			{
				curValue = Math.Sin(Math.PI * i / 180);
				gd.XValues.Add(skalierung * (i - 270) + startPunkt);
				gd.YValues.Add(curValue * amplitude + amplitude + startFrequency);
			}

			gd.XValues.Add(skalierung * 90 + startPunkt);
			gd.YValues.Add(amplitude + startFrequency);

			for (double i = 1; i < 90; ++i)
			{
				curValue = Math.Sin(Math.PI * i / 180);
				gd.XValues.Add(skalierung * (i + 90) + startPunkt);
				gd.YValues.Add(curValue * amplitude + amplitude + startFrequency);
			}
		}



		/// <summary>
		/// Falling half sine from about 2*amplitude towards 0, offset by beschleunigungsSteps on
		/// the x axis. Angles 91 to 268 map to offset + (steps/180)*(angle - 90), and the
		/// 180-degree midpoint sits at offset + steps/2 with height amplitude. No final point is
		/// added here.
		/// </summary>
		protected void addEndSinusRamp(GraphicDescription gd, double zielFrequency, double steps, double beschleunigungsSteps)
		{
			double amplitude = zielFrequency;
			double skalierung = (steps / (double)180);
			double curValue;

			for (double i = 91; i < 179; ++i)
			{
				curValue = Math.Sin(Math.PI * i / 180);
				gd.XValues.Add(beschleunigungsSteps + skalierung * (i - 90));
				gd.YValues.Add(curValue * amplitude + amplitude);
			}

			gd.XValues.Add(beschleunigungsSteps + (steps / 180) * 90);
			gd.YValues.Add(amplitude);

			for (double i = 181; i < 269; ++i)
			{
				curValue = Math.Sin(Math.PI * i / 180);
				gd.XValues.Add(beschleunigungsSteps + skalierung * (i - 90));
				gd.YValues.Add(curValue * amplitude + amplitude);
			}
		}
	}
}
