/*
 * Converts loosely typed values into strings, integers and doubles, returning an empty string or
 * zero on null or unconvertible input, and parses dash-separated integer lists.
 */
using System;

namespace Common
{
    public class Utilities
    {
        public int[] stringToArray(string inputString)
        {
            // Example: "3-15-7" splits into three parts and gives {3, 15, 7}; an empty or
            // non-numeric part makes Convert.ToInt32 throw FormatException.
            string[] arraysString = inputString.Split('-');
            int[] arraysIntegers = new int[arraysString.Length];
            for (int i = 0; i < arraysString.Length; i++)
            {
                arraysIntegers[i] = Convert.ToInt32(arraysString[i]); 
            }
            return arraysIntegers;
        }

        public String validDataString(object sdr)
        {
            if (sdr == null || sdr.Equals(""))
                return "";
            else
                return Convert.ToString(sdr);
        }

        public Int32 validDataInt(object sdr)
        {
            try
            {
                // Null converts to 0 without throwing; a failing conversion, such as "abc", is
                // caught below and also gives 0.
                return Convert.ToInt32(sdr);
            }
            catch (InvalidCastException)
            {
                return 0;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public double validDataDouble(object sdr)
        {
            try
            {
                return Convert.ToDouble(sdr);
            }
            catch (InvalidCastException)
            {
                return 0;
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
}
