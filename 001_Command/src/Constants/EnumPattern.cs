/*
 * Base for type-safe enumerations built from public static instances of a subclass, each carrying
 * a name, a long value and a byte array. Equality, hashing and the long conversion all use the
 * value alone. Static helpers use reflection over the subclass's public fields to list names and
 * values, check membership and parse text back into an instance. Display text comes from the
 * Command.Messages resources, keyed by name.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Reflection;
using System.Resources;

namespace Command.Constants
{
    public abstract class EnumPattern 
    {
        private const object nullfield = null;
        protected String name;
        protected long val;
        protected byte[] byteValue;

        /// <summary>
        /// A default instance has the name "empty", the value 0 and a one-byte array.
        /// </summary>
        protected EnumPattern() 
        {
            byteValue = new byte[1];
            val = 0;
            name = "empty";
        }

        /// <summary>
        /// Without explicit bytes a fresh one-element array is allocated, so this constructor and
        /// the default one never leave byteValue null.
        /// </summary>
        protected EnumPattern(String name, long val)
        {
			byteValue = new byte[1];
            this.val = val;
            this.name = name;
        }

        /// <summary>
        /// Stores the caller's array itself, not a copy.
        /// </summary>
        protected EnumPattern(String name, byte[] byteValue, long val)
        {
			this.byteValue = byteValue;
            this.val = val;
            this.name = name;
        }

        protected byte[] toByteValue
        {
            get { return byteValue; }
        }

        /// <summary>
        /// Lower-case variant that returns the raw name, as ToString does; the XML writers of the
        /// subclasses call it.
        /// </summary>
        public String toString()
        {
            return name;
        }

        /// <summary>
        /// Localized text: the raw name is the resource key, so a name with no entry in
        /// Command.Messages gives null.
        /// </summary>
        public String Name
        {
            get
            {
                return resourceMan.GetString(name);
            }
        }

        public override String ToString()
        {
            return name;
        }

        /// <summary>
        /// Two instances are equal when their values match, even across subclasses: a StepAngle and
        /// a TimeUnit that both have value 0 compare equal. Arguments that are not an EnumPattern,
        /// including null, give false.
        /// </summary>
        public override bool Equals(object obj)
        {
            if(!(obj is EnumPattern))
                return false;
            EnumPattern le = obj as EnumPattern;
            return le == this;
            
        }

       
        /// <summary>
        /// Hashes the value, which keeps the hash consistent with Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return val.GetHashCode(); 
        }

        #region "Operators"
        /// <summary>
        /// Lets an instance be used as a long; a null instance throws ArgumentNullException instead
        /// of yielding 0.
        /// </summary>
        public static implicit operator long(EnumPattern le) 
        {
            if((object)le == null)
                throw new ArgumentNullException("le");
            return le.val;
        }
        public static bool operator ==(EnumPattern le, long l)
        {
            if((object)le == null) return false;
            return le.val == l;
        }

        public static bool operator ==(long l,EnumPattern le) 
        {
            if((object)le == null) return false;
            return le.val == l;
        }

        /// <summary>
        /// Compares values when both sides are set; otherwise the result is true only if both are
        /// null. The casts to object keep the null tests from recursing into this operator.
        /// </summary>
        public static bool operator ==(EnumPattern le1, EnumPattern le2) 
        {
            bool result = false;
            if((object)le1 != null && (object)le2 != null)
                result = le1.val == le2.val;
            else if ((object)le1 == null || (object)le2 == null)
                result = (object)le1 == null && (object)le2 == null;
            return result;
        } 
        
        public static bool operator !=(EnumPattern le, long l)
        {
            if((object)le == null) return true;
            return !(le.val == l);
        }

        public static bool operator !=(long l,EnumPattern le)
        {
            if((object)le == null) return true;
            return !(le.val == l);
        }

        /// <summary>
        /// Mirror of the == overload: it returns false only when both sides are null or both values
        /// match.
        /// </summary>
        public static bool operator !=(EnumPattern le1, EnumPattern le2)
        {
            if((object)le1 != null && (object)le2 != null)
                return !(le1.val == le2.val) ;
            return !((object)le1 == null && (object)le2 == null);
        }
        #endregion

        public long Value()
        {
            return val;
        }

        protected static byte[] stringToByteArray(String value)
        {
            return IntToCharByteArray.StringToCharByteArray(value);
        }
        
        /// <summary>
        /// Accepts EnumPattern itself, a direct subclass, or a subclass of a direct subclass; other
        /// classes throw ArgumentException. Returns the names of all public fields in the order
        /// Type.GetFields reports them.
        /// </summary>
        public static String[] GetNames(Type t)
        {
            // The first test catches types that are neither EnumPattern nor a direct subclass and
            // whose grandparent is not object; of these, only a grandchild of EnumPattern passes.
            // The else branch rejects the remaining non-direct subclasses, whose grandparent is
            // object.
            if (t != typeof(EnumPattern) && t.BaseType != typeof(EnumPattern) && t.BaseType.BaseType != typeof(object))
            {
                if (t.BaseType.BaseType != typeof(EnumPattern))
                {
                    throw new ArgumentException("The given type or basetype of base is not an EnumPattern in GetNames", "t");
                }
            }
            else if (t != typeof(EnumPattern) && t.BaseType != typeof(EnumPattern))
            {
                throw new ArgumentException("The given type or basetype is not an EnumPattern in GetNames", "t");
            }

            FieldInfo[] f = t.GetFields();
            String[] name = new String[f.Length];
            
            for (int i=0; i < f.Length; i++)
                name[i] = f[i].Name;
            
            return name;
        }

        /// <summary>
        /// Returns the val of each named field in GetNames order, so index i in both arrays belongs
        /// to the same instance.
        /// </summary>
        public static long[] GetValues(Type t)
        {
            if (t == null)
                throw new ArgumentNullException("t");

            if (t != typeof(EnumPattern) && t.BaseType != typeof(EnumPattern) && t.BaseType.BaseType != typeof(object))
            {
                if (t.BaseType.BaseType != typeof(EnumPattern))
                {
                    throw new ArgumentException("The given type or basetype of base is not an EnumPattern in GetValues", "t");
                }
            }
            else if (t != typeof(EnumPattern) && t.BaseType != typeof(EnumPattern))
            {
                throw new ArgumentException("The given type or basetype is not an EnumPattern in GetValues", "t");
            }


            // GetValue(null) reads each static field, and the cast requires every public field of
            // the type to hold an EnumPattern.
            String[] name = GetNames(t);
            long[] values = new long[name.Length];
            for (int i = 0; i < name.Length; i++)
                values[i] = ((EnumPattern)t.GetField(name[i]).GetValue(null)).val;
            
            return values;
        }

        static FieldInfo[] GetFields(Type t)
        {
            if (t == null)
                throw new ArgumentNullException("Type");

            if (t != typeof(EnumPattern) && t.BaseType != typeof(EnumPattern) && t.BaseType.BaseType != typeof(object))
            {
                if (t.BaseType.BaseType != typeof(EnumPattern))
                {
                    throw new ArgumentException("The given type or basetype of base is not an EnumPattern in System.Reflection.FieldInfo[]", "t");
                }
            }
            else if (t != typeof(EnumPattern) && t.BaseType != typeof(EnumPattern))
            {
                throw new ArgumentException("The given type or basetype is not an EnumPattern in System.Reflection.FieldInfo[]", "t");
            }
            
            
            return t.GetFields(BindingFlags.Static | BindingFlags.Public);
        }

        /// <summary>
        /// Matches the trimmed string, case-sensitively, against public static field names. Null or
        /// empty input throws ArgumentNullException, and whitespace-only input throws
        /// ArgumentException after trimming. For example, " Degrees0_9PerStep " is found in
        /// StepAngle.
        /// </summary>
        public static bool IsDefined(Type t, String s) 
        {
            if (t == null) throw new ArgumentNullException("Type");
            if (s == null || s == String.Empty) throw new ArgumentNullException("s");

            if (t != typeof(EnumPattern) && t.BaseType != typeof(EnumPattern) && t.BaseType.BaseType != typeof(object))
            {
                if (t.BaseType.BaseType != typeof(EnumPattern))
                {
                    throw new ArgumentException("The given type or basetype of base is not an EnumPattern in IsDefined", "t");
                }
            }
            else if (t != typeof(EnumPattern) && t.BaseType != typeof(EnumPattern))
            {
                throw new ArgumentException("The given type or basetype is not an EnumPattern in IsDefined", "t");
            }

            
            String sstr = s.Trim();
            if (sstr == String.Empty)
                throw new ArgumentException("The given string is not allowed", "s");

            FieldInfo[] flds = t.GetFields(BindingFlags.Static | BindingFlags.Public);
            bool val = false;
            foreach(FieldInfo fld in flds) 
            {
                if (fld.Name == sstr)
                {
                    val = true;
                    break;
                }
            }
            return val;

        }

        /// <summary>
        /// True when any public field holds an instance whose value equals l, compared through the
        /// long == operator. For StepAngle, 4 is defined and 5 is not.
        /// </summary>
        public static bool IsDefined(Type t, long l) 
        {

            if (t == null) throw new ArgumentNullException("Type");
            

            if (t != typeof(EnumPattern) && t.BaseType != typeof(EnumPattern) && t.BaseType.BaseType != typeof(object))
            {
                if (t.BaseType.BaseType != typeof(EnumPattern))
                {
                    throw new ArgumentException("The given type or basetype of base is not an EnumPattern in IsDefined", "t");
                }
            }
            else if (t != typeof(EnumPattern) && t.BaseType != typeof(EnumPattern))
            {
                throw new ArgumentException("The given type or basetype is not an EnumPattern in IsDefined", "t");
            }
            

            String[] names = GetNames(t);
            bool val = false;

            for(int i=0; i<names.Length; i++) 
            {
                if(l == (EnumPattern)t.GetField(names[i]).GetValue(null)) 
                {
                    val = true;
                    break;
                }
            }
            return val;
        }

        /// <summary>
        /// Accepts either a value or a field name and returns the matching static instance. It
        /// throws ArgumentOutOfRangeException when nothing matches.
        /// </summary>
        public static Object Parse(Type t, String s) 
        {

            if (t == null) throw new ArgumentNullException("t");
            if (s == null || s == String.Empty) throw new ArgumentNullException("s");

            if (t != typeof(EnumPattern) && t.BaseType != typeof(EnumPattern) && t.BaseType.BaseType != typeof(object))
            {
                if (t.BaseType.BaseType != typeof(EnumPattern))
                {
                    throw new ArgumentException("The given type or basetype of base is not an EnumPattern in Parse", "t");
                }
            }
            else if (t != typeof(EnumPattern) && t.BaseType != typeof(EnumPattern))
            {
                throw new ArgumentException("The given type or basetype is not an EnumPattern in Parse", "t");
            }

            Object e = null;
            // The pattern is a character class that matches one character among '/', '^', '$' and
            // the digits, so the count equals the length only when every character is one of
            // these. "2" takes the numeric path. "Degrees1_8PerStep" has two digit matches in 17
            // characters, so it is looked up by name.
            String nr = @"[/^\d+$/]";
            Regex regexmy = new Regex(nr);
            if (regexmy.Matches(s).Count == s.Length)//check that the string contains only numbers
            {
                // Text such as "/5" passes the count test but fails Int64.Parse. The exception is
                // swallowed, e stays null and the check below throws.
                try
                {
                    e = ParseLong(t, Int64.Parse(s));
                }
                catch { }//if error then string contains any characters

            }
            else
                e = ParseString(t, s);

            if (e == null)
                throw new ArgumentOutOfRangeException("e", "Element not found");
            
            return e;
        }

        /// <summary>
        /// Trims the input and then matches field names exactly. Parse routes strings containing a
        /// space here, so " 2" is looked up as the name "2" and not found.
        /// </summary>
        protected static Object ParseString(Type t, String s) 
        {
            String str = s.Trim();
            if (str == String.Empty) throw new ArgumentException("The given string is not allowed", "s");

            String[] names = GetNames(t);

            Object e = null;
            for (int i = 0; i < names.Length; i++) 
            {
                if (names[i] == str) 
                {
                    e = (EnumPattern)t.GetField(names[i]).GetValue(null);
                    break;
                }
            }
            return e;
        }

        /// <summary>
        /// Returns the first field, in GetNames order, whose value equals l, or null if none does.
        /// </summary>
        private static Object ParseLong(Type t, long l) 
        {

            String[] names = GetNames(t);
            
            Object e = null;
            for (int i = 0; i < names.Length; i++) 
            {
                if (((EnumPattern)t.GetField(names[i]).GetValue(null)).val == l) 
                {
                    e = (EnumPattern)t.GetField(names[i]).GetValue(null);
                    break;
                }
            }
            return e;
        }

        /// <summary>
        /// Shared by every subclass; it loads the resources named Command.Messages from the
        /// assembly that contains Messages.
        /// </summary>
        protected static ResourceManager resourceMan = new ResourceManager("Command.Messages",typeof(Messages).Assembly);  
    }
}
