/*
 * Defines the validation contracts and a set of stock validators. A validator receives a boxed
 * value plus a message sink and returns whether the value passes; on failure it usually adds an
 * error to the sink. Validator_EmptyPath, however, returns false for non-empty text without adding
 * anything. Several validators are stateless singletons in static fields. Validator_StringEmpty_OR
 * wraps another validator, accepting empty text before delegating.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;

namespace Validation
{
    public interface IValidator
    {
        bool Validate(object obj, IValidationMsgInserter vdi);
    }

    public interface IValidatable
    {
        IValidator Validator { get; set; }
        bool IsValid(ValidationResult vd);
    }

    public interface IValidationMsgInserter
    {
        void AddError(string msg);
        void AddWarning(string msg);
    }

    //////////////////////////////////////////////////////////////////
    /// Basis
    /// 
    /// It's about how this element evaluate itself
    public abstract class ValidatorBase : IValidator
    {
        protected ValidatorBase()
        {
        }

        #region IValidator Members
        public abstract bool Validate(object obj, IValidationMsgInserter vdi);
        #endregion
        ////////////
        public static readonly IValidator NULL = new NULL_Validator();
		private class NULL_Validator : IValidator
		{
			public bool Validate(object obj, IValidationMsgInserter vdi)
			{
				return true;
			}
		}
    }

    public class Validator_Int_MinMax : ValidatorBase
    {
        public Validator_Int_MinMax(int min, int max) { m_min = min; m_max = max; }

        #region IValidator Members
        
        public override bool Validate(object obj, IValidationMsgInserter vdi)
        {
            // Unboxing needs a boxed int exactly; any other type throws InvalidCastException
            // instead of reporting an error.
            int val = (int)obj;
            // Bounds are inclusive: with min 1 and max 10, the values 1 and 10 pass while 0 and 11
            // fail.
            if (val < m_min || val > m_max)
            {
                vdi.AddError("Interval value violation");
                return false;
            }

            return true;
        }
        #endregion

        private int m_min;
        private int m_max;
    }

	public class Validator_Long_MinMax : ValidatorBase
	{
		public Validator_Long_MinMax(long min, long max) { m_min = min; m_max = max; }
		
		#region IValidator Members
		
		public override bool Validate(object obj, IValidationMsgInserter vdi)
		{
			// Same inclusive check for long; the value must be a boxed long.
			long val = (long)obj;
			if (val < m_min || val > m_max)
			{
				vdi.AddError("Interval value violation");
				return false;
			}
			
			return true;
		}		
		#endregion

		private long m_min;
		private long m_max;
	}

    public class Validator_DirPathNormal : ValidatorBase
    {
		#region IValidator Members
		public static readonly Validator_DirPathNormal validator = new Validator_DirPathNormal();
		public override bool Validate(object obj, IValidationMsgInserter vdi)
		{
			try
			 {
				  // The DirectoryInfo constructor serves only as a syntax check, and the directory
				  // need not exist. Exceptions it throws, for example on null or malformed paths,
				  // become the error message.
				  new System.IO.DirectoryInfo((string)obj);
			 }
			 catch (Exception e)
			 {
				  vdi.AddError(e.Message);
				  return false;
			 }
			
			return true;
		}
		#endregion
    }
    
    public class Validator_FilePathNormal : ValidatorBase
    {
		#region IValidator Members
		public static readonly Validator_FilePathNormal validator = new Validator_FilePathNormal();
		public override bool Validate(object obj, IValidationMsgInserter vdi)
		{
			try
			 {
				  // Same check as the directory validator but using FileInfo; the file need not
				  // exist.
				  new System.IO.FileInfo((string)obj);
			 }
			 catch (Exception e)
			 {
				  vdi.AddError(e.Message);
				  return false;
			 }
			
			return true;
		}
		#endregion
    }
    
    public class Validator_EmptyPath : ValidatorBase
    {
		#region IValidator Members
		public static readonly Validator_EmptyPath validator = new Validator_EmptyPath();
		public override bool Validate(object obj, IValidationMsgInserter vdi)
		{
			try
			 {
				  // Only an empty string passes. Non-empty text fails without a message, while
				  // null or a non-string throws and is reported through the catch.
				  return ((string)obj).Length == 0;
			 }
			 catch (Exception e)
			 {
				  vdi.AddError(e.Message);
				  return false;
			 }
		}
		#endregion
    }

    public class Validator_String
    {
        public static IValidator m_Validator_NotEmptyString = new Validator_NotEmptyString();
        protected class Validator_NotEmptyString : IValidator
        {
            #region IValidator Members
            public bool Validate(object obj, IValidationMsgInserter vdi)
            {
                string val = (string)obj;
                // Only the empty string fails; null passes this comparison.
                if (val == "")
                {
                    vdi.AddError(" should not be empty.");
                    return false;
                }

                return true;
            }
            #endregion
        }

        /// Email regexp
        public static IValidator m_Validator_EmailAddress = new Validator_EmailAddress();
        protected class Validator_EmailAddress : IValidator
        {
            #region IValidator Members
            public bool Validate(object obj, IValidationMsgInserter vdi)
            {
                string val = (string)obj;
                string email_regexp = @"^([a-zA-Z0-9_\-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([a-zA-Z0-9\-]+\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$";
                // A new Regex is built on each call. The pattern accepts a local part of letters,
                // digits, underscore, hyphen or dot. That is followed by either a bracketed
                // numeric address or dotted labels, ending in two to four letters or one to three
                // digits.
                Regex r_email = new Regex(email_regexp);
                if (r_email.IsMatch(val) == false)
                {
                    vdi.AddError(" Invalid  email sddress.");
                    return false;
                }

                return true;
            }
            #endregion
        }
    }

    /// Alternative String Validator
    public class Validator_StringEmpty_OR : IValidator
    {
        public Validator_StringEmpty_OR(IValidator or_validtor) { m_or_validtor = or_validtor; }
        #region IValidator Members
        public bool Validate(object obj, IValidationMsgInserter vdi)
        {
            string val = (string)obj;
            // Empty text returns success without consulting the wrapped validator; null is not
            // empty, so it reaches the wrapped one.
            if (val == string.Empty) return true;
            return m_or_validtor.Validate(obj, vdi);
        }
        #endregion

        IValidator m_or_validtor;
    }
}
