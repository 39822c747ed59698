using System;

namespace SnmpSharpNet
{
    #region IAgentParameters
    /// <summary>
    /// Implements basic methods used to initialized SNMP packet parameters.
    /// </summary>
    public interface IAgentParameters
    {
        /// <summary>
        /// SNMP protocol version
        /// </summary>
        SnmpVersion Version { get; }

        /// <summary>
        /// Check if type contains valid set of parameters
        /// </summary>
        bool Valid();

        /// <summary>
        /// Copy values of this parameter type to another SnmpPacket type.
        /// </summary>
        void InitializePacket(SnmpPacket packet);

        /// <summary>
        /// Clone interface method.
        /// </summary>
        /// <returns>Copy of this object</returns>
        Object Clone();
    }
    #endregion
}
