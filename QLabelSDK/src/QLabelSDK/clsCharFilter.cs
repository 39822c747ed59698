/*
 * Strips characters from a stored string according to a chosen rule. The constructor fixes the
 * data, the rule and an optional pattern, and DoFilter applies one regular-expression replacement
 * for that rule. The input comes back unchanged for None, for any rule it does not handle, and on
 * any failure.
 */
using System;

namespace QLabelSDK
{
    class clsCharFilter
    {
        private string m_Data;
        private eCharFilterRule m_CharFilterRule { get; set; }
        private string m_CharFilterData { get; set; }



        public clsCharFilter(string mData)
        {
            m_Data = mData;
            m_CharFilterRule = eCharFilterRule.None;
            m_CharFilterData = "";
        }

        public clsCharFilter(string mData, eCharFilterRule mFilterRule, string mFilterData)
        {
            m_Data = mData;
            m_CharFilterRule = mFilterRule;
            m_CharFilterData = mFilterData;
        }


        public string DoFilter()
        {
            try
            {
                if (m_CharFilterRule == eCharFilterRule.None)
                {
                    return m_Data;
                }


                if (m_CharFilterRule == eCharFilterRule.AlphaNumericOnly)
                {
                    return System.Text.RegularExpressions.Regex.Replace(m_Data, "[^A-Za-z0-9]", "");
                }

                if (m_CharFilterRule == eCharFilterRule.AlphaOnly)
                {
                    return System.Text.RegularExpressions.Regex.Replace(m_Data, "[^A-Za-z]", "");
                }

                if (m_CharFilterRule == eCharFilterRule.NumericOnly)
                {
                    return System.Text.RegularExpressions.Regex.Replace(m_Data, "[^0-9]", "");
                }

                if (m_CharFilterRule == eCharFilterRule.HexOnly)
                {
                    return System.Text.RegularExpressions.Regex.Replace(m_Data, "[^A-Fa-f0-9]", "");
                }

                if (m_CharFilterRule == eCharFilterRule.RegularExpression)
                {
                    // Here the pattern names what to remove, unlike the fixed rules, which name
                    // what to keep: the pattern \d on "a1b2" gives "ab".
                    return System.Text.RegularExpressions.Regex.Replace(m_Data, m_CharFilterData, "");
                }

                if (m_CharFilterRule == eCharFilterRule.Custom)
                {
                    // The filter data becomes a negated character class, so it lists what to keep:
                    // "A-C" turns "ABC123" into "ABC".
                    return System.Text.RegularExpressions.Regex.Replace(m_Data, "[^" + m_CharFilterData + "]", "");  
                }

                return m_Data;
            }
            catch (Exception)
            {
                // An invalid pattern or null data lands here and yields the unfiltered data.
                return m_Data;
            }



        }
    }
}
