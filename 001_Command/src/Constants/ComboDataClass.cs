using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Resources;
using System.Reflection;
using System.Collections;
namespace Command.Constants
{
    public class ComboDataClass
    {
        #region private fields
      private static System.Resources.ResourceManager resourceMan = new System.Resources.ResourceManager("Command.Messages", typeof(Messages).Assembly);
        private int iIndex;
        private string strDisplay;
        private string strValue;
        private Type enumType;
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="enumType">The enumerator type</param>
        public ComboDataClass(Type enumType)
        {
            this.enumType = enumType;
            excludeIndex = -1;
        }

        int excludeIndex;

        public ComboDataClass(Type enumType,int excludeIndex)
        {
            this.enumType = enumType;
            this.excludeIndex = excludeIndex;
        }

        public ComboDataClass(int iIndex, Type enumType)
        {
            this.enumType = enumType;
            //Note: you should always use resource strings so you can support multiple languages.
            excludeIndex = -1;
            int i = 0;
            if (enumType == typeof(System.Enum) || enumType.BaseType == typeof(System.Enum))
            {

                //call to GetNames method to fetch string names from the enum type.
                string[] strEnumsElements = Enum.GetNames(this.enumType);

                foreach (string strEnumName in strEnumsElements)
                {
                    //Note: using the custom provided attribute instead of using the valeus returned by GetNames directly.
                    if (i == iIndex)
                    {
                        strValue = strEnumName;
                        strDisplay = resourceMan.GetString(strEnumName);
                        if(strDisplay == null)
                            strDisplay = "? " + strEnumName + " ?";
                    }
                    i++;
                }
                this.iIndex = iIndex;
            }
            else
            {
                string[] strEnumsElements = EnumPattern.GetNames(this.enumType);

                foreach (string strEnumName in strEnumsElements)
                {
                    //Note: using the custom provided attribute instead of using the valeus returned by GetNames directly.
                    if (i == iIndex)
                    {
                        strValue = strEnumName;
                        strDisplay = resourceMan.GetString(strEnumName);
                        if (strDisplay == null)
                            strDisplay = "? " + strEnumName + " ?";
                    }
                    i++;
                }
                this.iIndex = iIndex;
            }
        }
        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>A string that represents the current object.</returns>
        public string DisplayName
        {
            get
            {
                return strDisplay;
            }
        }
        public string DisplayValue
        {
            get
            {
                return strValue;
            }
        }

        public string AvailableName()
        {
            //Note: you should always use resource strings so you can support multiple languages.
            int i = 0;
                string name = "";

             if (enumType == typeof(System.Enum) || enumType.BaseType == typeof(System.Enum))
            {
                //call to GetNames method to fetch string names from the enum type.
                string[] strEnumsElements = Enum.GetNames(enumType);

                foreach (string strEnumName in strEnumsElements)
                {
                    if (i == this.excludeIndex)
                    {
                        i++; 
                    }
                    else
                    {
                        //Note: using the custom provided attribute instead of using the valeus returned by GetNames directly.
                        if (i == iIndex)
                        {
                            strValue = strEnumName;
                            strDisplay = (resourceMan.GetString(strEnumName));
                            if (strDisplay != null)
                            {
                                name = strDisplay;
                            }
                        }
                        i++;
                    }
                }
            }
             else
             {
                 string[] strEnumsElements = EnumPattern.GetNames(enumType);

                 foreach (string strEnumName in strEnumsElements)
                 {
                     if (i == this.excludeIndex)
                     {
                         i++;
                     }
                     else
                     {
                         //Note: using the custom provided attribute instead of using the valeus returned by GetNames directly.
                         if (i == iIndex)
                         {
                             strValue = strEnumName;
                             strDisplay = (resourceMan.GetString(strEnumName));
                             if (strDisplay != null)
                             {
                                 name = strDisplay;
                             }
                         }
                         i++;
                     }
                 }
             }

                return name;
        }

        public IList<string> AvailableNames()
        {
            //Note: you should always use resource strings so you can support multiple languages.
            int i = 0;

            List<string> names = new List<string>();
            if (enumType == typeof(System.Enum) || enumType.BaseType == typeof(System.Enum))
            {
                //call to GetNames method to fetch string names from the enum type.
                string[] strEnumsElements = Enum.GetNames(enumType);

                foreach (string strEnumName in strEnumsElements)
                {
                    if (i == this.excludeIndex)
                    {
                        i++;
                    }
                    else
                    {
                        //Note: using the custom provided attribute instead of using the valeus returned by GetNames directly.
                        strValue = strEnumName;
                        strDisplay = (resourceMan.GetString(strEnumName));
                        if (strDisplay != null)
                        {
                            names.Add(strDisplay);
                        }
                        i++;
                    }
                }
            }
            else
            {
                string[] strEnumsElements = EnumPattern.GetNames(enumType);
                                foreach (string strEnumName in strEnumsElements)
                {
                    if (i == this.excludeIndex)
                    {
                        i++;
                    }
                    else
                    {
                        //Note: using the custom provided attribute instead of using the valeus returned by GetNames directly.
                        strValue = strEnumName;
                        strDisplay = (resourceMan.GetString(strEnumName));
                        if (strDisplay != null)
                        {
                            names.Add(strDisplay);
                        }
                        i++;
                    }
                }
            }

            return names;
        }

        /// <summary>
        /// Creates a dynamic array using values from a provided enumerator type.
        /// </summary>
        /// <returns>An array of classes that contain data details about provided enumerator.</returns>
        public ComboDataClass[] DataArray
        {
            get
            {
                int cnt;
                if (enumType == typeof(System.Enum) || enumType.BaseType == typeof(System.Enum))
                {
                    cnt = 0;
                    foreach (int FieldType in System.Enum.GetValues(enumType))
                    {
                        cnt++;
                    }
                    if (excludeIndex != -1) cnt--;

                    ComboDataClass[] itemArr = new ComboDataClass[cnt];

                    int i = 0;

                    int index = 0;
                    foreach (int FieldType in System.Enum.GetValues(enumType))
                    {
                        if (excludeIndex != index)
                        {
                            itemArr[i] = new ComboDataClass(index, enumType);
                            i++;
                        }
                        index++;
                    }
                    return itemArr;
                }
                else
                {
                    cnt = 0;
                    foreach (int FieldType in EnumPattern.GetValues(enumType))
                    {
                        cnt++;
                    }
                    if (excludeIndex != -1) cnt--;
                    ComboDataClass[] itemArr = new ComboDataClass[cnt];
                    int i = 0;

                    int index = 0;
                    foreach (int FieldType in EnumPattern.GetValues(enumType))
                    {
                        if (excludeIndex != index)
                        {
                            itemArr[i] = new ComboDataClass(index, enumType);
                            i++;
                        }
                        index++;
                    }
                    return itemArr;
                }
            }
        }


    }
}
