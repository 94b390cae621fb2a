/*
 * Write-only properties that, when assigned, copy a two-element string array into static texts on
 * NSConstants: element 0 into the Nepali value and element 1 into the Nepal Bhasa value.
 */
using System;
using Newtonsoft.Json;

namespace NSLibrary.Interface {
    public class JSONNSConstants {

        #region String arrays for various texts
        public string[] Till {
            set {
                NSConstants.TILL_NEPALI = value[0];
                NSConstants.TILL_NEPAL_BHASA = value[1];
            }
        }

        public string[] AFTER_THAT {
            set {
                NSConstants.AFTER_THAT_NEPALI = value[0];
                NSConstants.AFTER_THAT_NEPAL_BHASA = value[1];
            }
        }

        /// <summary>
        /// These values feed the "today" wording that DayEvent reads on each call.
        /// </summary>
        public string[] TODAY_NEPAL {
            set {
                NSConstants.TODAY_NEPALI = value[0];
                NSConstants.TODAY_NEPAL_BHASA = value[1];
            }
        }
        #endregion

    }

}
