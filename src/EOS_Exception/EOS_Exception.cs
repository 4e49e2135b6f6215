using System;
using CommonLayer.Enums;

namespace CommonLayer.EOS_Exception
{
    /// <summary>
    /// An error of the library, with whether the system or the operator is to act on it.
    /// </summary>
    public class EOS_Exception : Exception
    {
        public EOS_Exception(string message, CL_Enums.OperatorCondition condition)
            : base(message)
        {
            Condition = condition;
        }

        public CL_Enums.OperatorCondition Condition { get; private set; }
    }
}
