/*
 * Event arguments carrying one string in data, which stays null after construction until the
 * sender assigns it.
 */
using System;

namespace TelleRo
{
    public class FindRTFIDEventArgs : EventArgs
    {
        #region Constructor

        /// <summary>
        /// 生成本例的構造函数
        /// </summary>
        public FindRTFIDEventArgs()
        {
            
        }
        #endregion

        #region Property

        public string  data{ get; set; }
        #endregion

    }
}
