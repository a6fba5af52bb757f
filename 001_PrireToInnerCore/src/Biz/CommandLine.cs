using System;
using System.Collections.Generic;

namespace PrireTo.InnerCore.Biz
{
    /// <summary>
    /// This is a general class that can handle any arguments that comes in from the command line.
    /// Most of the functionality derives normally from a dictionary, but this class can also 
    /// error handle for missing files and expose the missing files in a property.
    /// </summary>
    public class CommandLine : Dictionary<string, string>
    {
        /// <summary>
        /// The list of parameters (from the ones that the constructor expects passed in).
        /// Set after the constructor has been called and this property can be examined to see which ones are missing.
        /// </summary>
        public List<string> MissingParameters { get; set; }

        /// <summary>
        /// Grab all the parameters
        /// </summary>
        /// <param name="args">The arguments from the main() method, probably from args()]</param>
        /// <param name="requiredParameters">The required parameters that need to be passed in or an exception will be thrown</param>
        public void Parse(string[] args, params string[] requiredParameters)
        {
            //Keys start with a / or -, the value is the argument after it.
            for (int i = 0; i < args.Length - 1; i++)
            {
                if (args[i].StartsWith("/") || args[i].StartsWith("-"))
                { this.Add(args[i].Substring(1).ToLower(), args[i + 1]); }
            }

            MissingParameters = new List<string>();
            CheckForRequiredFields(requiredParameters);        
        }

        /// <summary>
        /// Checks to see what parameters were passed in.
        /// Throws an exception listing the missing ones.
        /// </summary>
        /// <param name="requiredParameters">The required parameters.</param>
        private void CheckForRequiredFields(params string[] requiredParameters)
        {
            //Check the required parameters to see that they are there.
            foreach (string parameter in requiredParameters)
            {
                // Required names are compared in lower case and reported as given.
                if (!this.ContainsKey(parameter.ToLower()))
                { MissingParameters.Add(parameter); }
            }

            //Throw exception to tell what ones are missing.
            if (MissingParameters.Count > 0)
            {
                string eMsg = "Required fields not found:";
                foreach (string s in MissingParameters) { eMsg += "\r\n" + "   - " + s; }
                throw new System.Exception(eMsg);
            }
        }

        /// <summary>Gets the value from the command line parameters for a given key. If none was found, throws back the default value.</summary>
        /// <param name="key">the key to find value for (if no value is found for key, will return default value)</param>
        /// <param name="defaultValue">The default value to return if no value is found in the CommandLine.</param>
        /// <returns></returns>
        public string GetValue(string key, string defaultValue)
        {
            key = key.ToLower();
            if (!ContainsKey(key)) { return defaultValue; }
            return this[key];
        }

        public DateTime GetValue(string key, DateTime defaultValue)
        {
            // The default round-trips through a string in the current culture, so it must parse
            // back the same way.
            return Convert.ToDateTime(GetValue(key, defaultValue.ToString()));
        }

        public int GetValue(string key, int defaultValue)
        {
            return Convert.ToInt32(GetValue(key, defaultValue.ToString()));
        }

        public double GetValue(string key, double defaultValue)
        {
            return Convert.ToDouble(GetValue(key, defaultValue.ToString()));
        }

        public bool GetValue(string key, bool defaultValue)
        {
            string s = GetValue(key, defaultValue.ToString()).ToLower();
            // Only "1" or "true", in any case, count as true; any other value is false.
            return (s == "1" || s == "true");
        }
    }
}
