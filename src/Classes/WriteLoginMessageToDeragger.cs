/*
 * Write request carrying a user name and a password as UInt16 values, so each lies within 0 to
 * 65535.
 */
using System;

namespace DeraggerSoftware.Classes
{
    public class WriteLoginMessageToDeragger :
        DeraggerWriteRequest
    {
        public WriteLoginMessageToDeragger(UInt16 _userName, UInt16 _password)
        {
            UserName = _userName;
            Password = _password;
        }

        public UInt16 UserName { get; set; }
        public UInt16 Password { get; set; }
    }
}
