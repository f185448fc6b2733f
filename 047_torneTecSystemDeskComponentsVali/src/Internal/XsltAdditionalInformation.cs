using System;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Components.ValidationManager.Internal
{
    /// <summary>
    /// Class which provides additional information for the xsltransformed output and is used to correctly catch the parameters for further use.
    /// Instances of this class are passed as extension object to the XSLT transformation.
    /// </summary>
    internal class XsltAdditionalInformation
    {
       
        /// <summary>
        /// This field is static, so every instance shares it. ConfigFileName returns the path from
        /// the most recently constructed instance.
        /// </summary>
        private static string RuleConfigurationFile;
        /// <summary>
        /// Constructor for XSLTAdditionalInformation. 
        /// </summary>
        /// <param name="ruleConfigurationFile"></param>
        public XsltAdditionalInformation(string ruleConfigurationFile)
        {
            // Constructing a new instance overwrites the path that all earlier instances report.
            RuleConfigurationFile = ruleConfigurationFile;
           
        }

        /// <summary>
        /// Provides the path of the Rule Configuration File.
        /// Important for the external extension methods.
        /// </summary>
        /// <returns></returns>
        public static string ConfigFileName()
        {
            // Returns null if no instance has been constructed yet.
            return RuleConfigurationFile;
        }

        /// <summary>
        /// Provides the current date!
        /// </summary>
        /// <returns></returns>
        public static string CurrentDate()
        {
            DateTime actualDay = DateTime.Now;
            // DateTime.Now is read twice, so the date and time can come from different moments
            // around midnight. The format follows the current culture.
            return actualDay.ToLongDateString() + ",   " + DateTime.Now.ToLongTimeString();
        }
    }
}
