using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace PrireTo.InnerCore.Biz
{
    /// <summary>Gets the parts of connection strings.</summary>
    public class ConnectionStringParser
    {

        /// <summary>Builds the specifc parts of a connection string as good as it can.</summary>
        /// <param name="connectionString">The connection string.</param>
        /// <returns>A sql connection string builder.</returns>
        public static SqlConnectionStringBuilder GetBuilder(string connectionString)
        {
            SqlConnectionStringBuilder parts = new SqlConnectionStringBuilder();
            // Keys are matched case-insensitively; unknown keys are ignored.
            Dictionary<string, string> connectionStrings = BreakUpConnectionStringIntoParts(connectionString);

            foreach (string key in connectionStrings.Keys)
            {
                switch (key.ToLower())
                {
                    case "password": 
                        parts.Password = connectionStrings[key];
                        break;
                    case "persist security info":
                        // An unparsable value turns persistence on rather than failing the whole
                        // parse.
                        try { parts.PersistSecurityInfo = Convert.ToBoolean(connectionStrings[key].ToLower()); }
                        catch { parts.PersistSecurityInfo = true; }
                        break;
                    case "user id":
                        parts.UserID = connectionStrings[key];
                        break;
                    case "initial catalog":
                        parts.InitialCatalog = connectionStrings[key];
                        break;
                    case "data source":
                        parts.DataSource = connectionStrings[key];
                        break;
                    default: break;
                }
            }

            return parts;
        }

        /// <summary>
        /// Splits "key=value;" pairs by hand; only the first '=' in each pair separates key from
        /// value.
        /// </summary>
        private static Dictionary<string, string> BreakUpConnectionStringIntoParts(string connectionString)
        {
            char[] commonTrimmingChars = { '"' }; //used to remove " at the end of data sources etc.
            string key = string.Empty, value = string.Empty;
            bool readingKey = true;
            Dictionary<string, string> connectionStrings = new Dictionary<string, string>();

            //Remove the any ; at the end of the connectionString. 
            connectionString = connectionString.TrimEnd(new char[] { ';' });
            
            for (int i = 0; i < connectionString.Length; i++)
            {
                char c = connectionString[i];
                if (readingKey)
                {
                    //We need to find the equals sign that separates
                    //the keys from the values.
                    if (c == '=')
                    { readingKey = false; }
                    else
                    {
                        //Ignore any ; that have gotten themselves at the beginning of the key.
                        if(c == ';')
                        {
                            // A ';' before any '=' drops the partial key, so stray or doubled
                            // separators are skipped.
                            key = string.Empty;
                            value = string.Empty; 
                        }
                        else
                        { key += c; }
                    }

                    continue;
                }
                else if (i == connectionString.Length - 1)
                {
                    //We want to make sure that we're at the end of the string
                    value += c;
                    // The last character closes the final pair, since the trailing ';' was trimmed
                    // off. A pair whose '=' is the last character is never added.
                    connectionStrings.Add(key.Trim().Trim(commonTrimmingChars), value.Trim().Trim(commonTrimmingChars));
                    continue;
                }
                else if (c == ';')
                {
                    //Remove the key and value and save the key and value
                    connectionStrings.Add(key.Trim().Trim(commonTrimmingChars), value.Trim().Trim(commonTrimmingChars));
                    key = string.Empty;
                    value = string.Empty;
                    readingKey = true;
                    continue;
                }
                else if (c == '=')
                {
                    //We actually ignore = that are deep in the value string
                    //Just add it and move on.
                    value += c; 
                    continue;
                }
                else { value += c; }
            }

            return connectionStrings;
        }
    }
}
