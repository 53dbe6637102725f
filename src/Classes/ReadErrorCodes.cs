using System;
using System.Collections.Generic;
using System.Linq;

namespace DeraggerSoftware.Classes
{
    /// <summary>
    /// Class to hold Deragger errors
    /// </summary>
    public class DeraggerError : IEquatable<DeraggerError>
    {
        public DeraggerError()
        {

        }

        public DeraggerError(int _code, string _text, DateTime _timeStamp)
        {
            Code = _code;
            Text = _text;
            TimeStamp = _timeStamp;
        }

        /// <summary>
        /// Copies Code, Text and TimeStamp. Passing null throws NullReferenceException when the
        /// first field is read.
        /// </summary>
        public DeraggerError(DeraggerError _deraggerError)
        {
            Code = _deraggerError.Code;
            Text = _deraggerError.Text;
            TimeStamp = _deraggerError.TimeStamp;
        }

        public int Code { get; set; }
        public string Text { get; set; }
        public DateTime TimeStamp { get; set; }

        /// <summary>
        /// Override equals to indicate when a deragger error is equal to another
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // The as cast gives null both for null and for other types, so both cases return
            // false.
            DeraggerError otherError = obj as DeraggerError;

            if (otherError == null)
            {
                //is not a DeraggerError type, therefore equals is false
                return false;
            }
            else
            {
                //object is a DeraggerError, so call the 
                //domain specific equals and return the result
                return Equals(otherError);
            }
        }

        /// <summary>
        /// Text is never compared. Two errors with the same Code and TimeStamp are equal even if
        /// their wording differs, and the same code at two different times gives two unequal
        /// errors.
        /// </summary>
        public bool Equals(DeraggerError other)
        {
            bool isEqual = false;

            //other is not null
            if ((Object)other == null)
            {
                return false;
            }
            else
            {
                //determine whether the timestamp and error code are identical.
                //the error code will determine the description of the error
                if (TimeStamp.Equals(other.TimeStamp))
                {
                    if (Code.Equals(other.Code))
                    {
                        isEqual = true;
                    }
                }
            }

            return isEqual;
        }
        
    }

    /// <summary>
    /// Read error codes from the deragger
    /// </summary>
    public class ReadErrorCodes :
        DeraggerReadRequest
    {
        public List<DeraggerError> ErrorList
        {
            get
            {
                return errorList;
            }
            set
            {
                errorList = value;
            }
        }

        public UInt16 NumberOfErrorsToRead { get; set; }

        /// <summary>
        /// Starts empty, so ErrorList is non-null unless a caller assigns null to it.
        /// </summary>
        List<DeraggerError> errorList = new List<DeraggerError>();

        /// <summary>
        /// numCodes is only stored here; the list is neither sized nor filled in this constructor.
        /// </summary>
        public ReadErrorCodes(UInt16 numCodes)
        {
            NumberOfErrorsToRead = numCodes;
        }
    }
}
