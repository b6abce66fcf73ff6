/*
 * Holds the settings of one new record: break, direction and direction change, frequencies, steps,
 * ramp, passes, next-operation number and operation type. They can be set from explicit values,
 * copied from another instance, or read from a command string. SetValuesByString passes the string
 * to parseCommand, which splits it into tokens of one code letter, a sign and a value. Each token
 * is then matched by its letter and converted into the matching property. Fields not named in the
 * string keep whatever they already held, so a string is normally applied on top of Default or a
 * copy.
 */
namespace LanraRa
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using Command.Constants;
    using LanraRa.Base;
    using LanraRa.Interface;

    public class NewRecordParameters
    {
        private int _break;
        private bool changeDirection;
        private DirectionMode direction;
        private double maximumFrequency;
        private int steps;
        /// <summary>
        /// Nullable, yet every constructor stores a number here; only the NumberOfNextOperation
        /// setter can store null.
        /// </summary>
        private int? numberOfNextOperation;
        private double normalFrequency;
        private int numberOfPasses;
        private int ramp;
        private double startFrequency;
        /// <summary>
        /// Stored as the base type; every assignment path casts from IOperationType, so a value not
        /// derived from BaseOperationType throws InvalidCastException when it is assigned.
        /// </summary>
        private BaseOperationType operationType;

        /// <summary>
        /// Each read builds a new instance, so changing the returned object never alters later
        /// defaults.
        /// </summary>
        public static NewRecordParameters Default
        {
            get
            {
                return new NewRecordParameters();
            }
        }

        /// <summary>
        /// Field-by-field copy; operationType is a reference, so the copy and its source share the
        /// same operation-type object.
        /// </summary>
        public NewRecordParameters(NewRecordParameters newRecordParameters)
        {
            this._break = newRecordParameters._break;
            this.changeDirection = newRecordParameters.changeDirection;
            this.direction = newRecordParameters.direction;
            this.maximumFrequency = newRecordParameters.maximumFrequency;
            this.steps = newRecordParameters.steps;
            this.numberOfNextOperation = newRecordParameters.numberOfNextOperation;
            this.normalFrequency = newRecordParameters.normalFrequency;
            this.numberOfPasses = newRecordParameters.numberOfPasses;
            this.ramp = newRecordParameters.ramp;
            this.startFrequency = newRecordParameters.startFrequency;
            this.operationType = newRecordParameters.operationType;
        }

        /// <summary>
        /// Defaults in parameter order: break 0, no direction change, Left, maximum frequency 400,
        /// steps 1000, next operation 0, normal frequency 400, passes 0, ramp 1000, start frequency
        /// 200, and no operation type (null casts to null).
        /// </summary>
        public NewRecordParameters()
            : this(0, false, DirectionMode.Left, 400, 1000, 0, 400, 0, 1000, 200, null)
        {
        }

        public NewRecordParameters(int Break, bool changeDirection,
            DirectionMode direction, double maximumFrequency, int steps, int numberOfNextOperation,
            double normalFrequency, int numberOfPasses, int ramp, double startFrequency, IOperationType operationType)
        {
            this._break = Break;
            this.changeDirection = changeDirection;
            this.direction = direction;
            this.maximumFrequency = maximumFrequency;
            this.steps = steps;
            this.numberOfNextOperation = numberOfNextOperation;
            this.normalFrequency = normalFrequency;
            this.numberOfPasses = numberOfPasses;
            this.ramp = ramp;
            this.startFrequency = startFrequency;
            this.operationType = (BaseOperationType)operationType;
        }

        public int Break
        {
            get { return _break; }
            set { _break = value; }
        }

        public bool ChangeDirection
        {
            get { return changeDirection; }
            set { changeDirection = value; }
        }

        public DirectionMode Direction
        {
            get { return direction; }
            set { direction = value; }
        }

        public double MaximumFrequency
        {
            get { return maximumFrequency; }
            set { maximumFrequency = value; }
        }

        public int Steps
        {
            get { return steps; }
            set { steps = value; }
        }

        public int? NumberOfNextOperation
        {
            get { return numberOfNextOperation; }
            set { numberOfNextOperation = value; }
        }

        public double NormalFrequency
        {
            get { return normalFrequency; }
            set { normalFrequency = value; }
        }

        public int NumberOfPasses
        {
            get { return numberOfPasses; }
            set { numberOfPasses = value; }
        }

        public int Ramp
        {
            get { return ramp; }
            set { ramp = value; }
        }

        public double StartFrequency
        {
            get { return startFrequency; }
            set { startFrequency = value; }
        }

        /// <summary>
        /// The getter returns the stored base instance; the setter casts, as described at the
        /// field.
        /// </summary>
        public IOperationType OperationType
        {
            get { return operationType; }
            set { operationType = (BaseOperationType)value; }
        }


        /// <summary>
        /// Applies the tokens in order, so a later token with the same letter overwrites an earlier
        /// one, and tokens with unlisted letters are skipped. Codes are case-sensitive: "N" sets
        /// the next-operation number, while "n" sets the maximum frequency.
        /// </summary>
        public void SetValuesByString(string vString)
        {
            string[] tmp;
            tmp = parseCommand(vString);

            for (int i = 0; i < tmp.Length; i++)
            {
                // Only the first character selects the field. The value is read from index 2 on,
                // skipping the letter and its sign, so "P-3" and "P+3" both give Break 3. Convert
                // throws FormatException when the rest of the token is not a number.
                if (tmp[i].Substring(0, 1).Equals("N"))
                {
                    NumberOfNextOperation = Convert.ToInt32(tmp[i].Substring(2, tmp[i].Length - 2));
                }
                else
                    if (tmp[i].Substring(0, 1).Equals("P"))
                    {
                        Break = Convert.ToInt32(tmp[i].Substring(2, tmp[i].Length - 2));
                    }
                    else
                        if (tmp[i].Substring(0, 1).Equals("W"))
                        {
                            NumberOfPasses = Convert.ToInt32(tmp[i].Substring(2, tmp[i].Length - 2));
                        }
                        else
                            if (tmp[i].Substring(0, 1).Equals("t"))
                            {
                                // Any nonzero value turns direction changes on, e.g. "t+2" gives
                                // true; only 0 gives false.
                                if (Convert.ToInt32(tmp[i].Substring(2, tmp[i].Length - 2)) == 0)
                                {
                                    ChangeDirection = false;
                                }
                                else
                                {
                                    ChangeDirection = true;
                                }
                            }
                            else
                                if (tmp[i].Substring(0, 1).Equals("d"))
                                {
                                    // 0 selects Left; every other value selects Right.
                                    if (Convert.ToInt32(tmp[i].Substring(2, tmp[i].Length - 2)) == 0)
                                    {
                                        Direction = DirectionMode.Left;
                                    }
                                    else
                                    {
                                        Direction = DirectionMode.Right;
                                    }
                                }
                                else
                                    if (tmp[i].Substring(0, 1).Equals("b"))
                                    {
                                        Ramp = Convert.ToInt32(tmp[i].Substring(2, tmp[i].Length - 2));
                                    }
                                    else
                                        if (tmp[i].Substring(0, 1).Equals("n"))
                                        {
                                            MaximumFrequency = Convert.ToDouble(tmp[i].Substring(2, tmp[i].Length - 2));
                                        }
                                        else
                                            if (tmp[i].Substring(0, 1).Equals("o"))
                                            {
                                                NormalFrequency = Convert.ToDouble(tmp[i].Substring(2, tmp[i].Length - 2));
                                            }
                                            else
                                                if (tmp[i].Substring(0, 1).Equals("u"))
                                                {
                                                    StartFrequency = Convert.ToDouble(tmp[i].Substring(2,
                                                                                                     tmp[i].Length - 2));
                                                }
                                                else
                                                    if (tmp[i].Substring(0, 1).Equals("s"))
                                                    {
                                                        Steps = Convert.ToInt32(tmp[i].Substring(2, tmp[i].Length - 2));
                                                    }
                                                    else
                                                        if (tmp[i].Substring(0, 1).Equals("p"))
                                                        {
                                                            // The number is passed as an index to
                                                            // PositionType.getPositionType, and the result goes
                                                            // through the casting OperationType setter.
                                                            int positionTypeIndex = Convert.ToInt32(tmp[i].Substring(2, tmp[i].Length - 2));
                                                            OperationType = Constants.PositionType.getPositionType(positionTypeIndex);
                                                        }
            }
        }

        /// <summary>
        /// Splits a command into tokens by closing the current token at each character that is
        /// followed by '+' or '-'. This keeps every code letter together with its sign and the
        /// digits after it. Example: the tail "N+5P-3" yields "N+5" and "P-3".
        /// </summary>
        private string[] parseCommand(string LanraRa)
        {
            ArrayList tmp;
            tmp = new ArrayList();
            string s = "";
            int i;
            // An empty string skips the loop and returns an empty array, so nothing is changed; a
            // null string throws NullReferenceException here.
            for (i = 0; i < LanraRa.Length; i++)
            {
                // At the last character, append it and store the token so the final value is not
                // lost.
                if (LanraRa.Length <= i + 1)
                {
                    s = s + LanraRa.Substring(i, 1);
                    tmp.Add(s.Clone());
                }
                else
                    if ((LanraRa.Substring(i + 1, 1).Equals("+")) || (LanraRa.Substring(i + 1, 1).Equals("-")))
                    {
                        // Store the token gathered so far, then start a new one with the current
                        // character, which is the code letter of the next entry.
                        tmp.Add(s.Clone());
                        s = s.Remove(0);
                        s = s + LanraRa.Substring(i, 1);
                    }
                    else
                    {
                        s = s + LanraRa.Substring(i, 1);
                    }
            }
            // Copies the ArrayList into a string array for the caller.
            string[] rtc;
            rtc = new string[tmp.Count];
            for (i = 0; i < tmp.Count; i++)
            {
                rtc[i] = (string)tmp[i];
            }
            return rtc;
        }
    }
}
