/*
 * Adds a replaceable validator to the string, int, long and bool XML holders. Each IsValid passes
 * the holder's current Value to that validator. It wraps the ValidationResult in a
 * ValidationMsgInserter whose hint is the holder itself, so any recorded message names this holder
 * as the culprit.
 */
using Validation;
using System.Xml;

namespace DataHolders
{
	public class XmlStringHolder_Validated : XmlStringHolder, IValidatable 
	{
		public XmlStringHolder_Validated(XmlNode xml_node, string xpath) : base (xml_node, xpath) {}
		
		public IValidator Validator 
		{
			get { return m_validator;}
			set { m_validator = value; }
		}
		
		///Insert the indication that we're invalid
		public bool IsValid(ValidationResult vd) 
		{
			// A validator must be assigned first: with the default null this call throws, and
			// ValidatorBase.NULL can be assigned to accept everything.
			return Validator.Validate(Value, new ValidationMsgInserter(vd, this));
		}
		
		/// <summary>
		/// Each holder keeps its own reference, but several holders can point at one shared
		/// validator such as a static singleton.
		/// </summary>
		IValidator m_validator = null;
	}
	
	public class XmlIntHolder_Validated : XmlIntHolder, IValidatable
	{
		public XmlIntHolder_Validated(XmlNode xml_node, string xpath) : base (xml_node, xpath) {}
		
		public IValidator Validator 
		{
			get { return m_validator;}
			set { m_validator = value; }
		}
		
		public bool IsValid(ValidationResult vd) 
		{
			return Validator.Validate(Value, new ValidationMsgInserter(vd, this));
		}
		
		IValidator m_validator = null;
	}
	
	public class XmlLongHolder_Validated : XmlLongHolder, IValidatable
	{
		public XmlLongHolder_Validated(XmlNode xml_node, string xpath) : base (xml_node, xpath) {}
		
		public IValidator Validator 
		{
			get { return m_validator;}
			set { m_validator = value; }
		}
		
		public bool IsValid(ValidationResult vd) 
		{
			return Validator.Validate(Value, new ValidationMsgInserter(vd, this));
		}
		
		IValidator m_validator = null;
	}
	
	public class XmlBoolHolder_Validated : XmlBoolHolder, IValidatable
	{
		public XmlBoolHolder_Validated(XmlNode xml_node, string xpath) : base (xml_node, xpath) {}
		
		public IValidator Validator 
		{
			get { return m_validator;}
			set { m_validator = value; }
		}
		
		public bool IsValid(ValidationResult vd) 
		{
			return Validator.Validate(Value, new ValidationMsgInserter(vd, this));
		}
		
		IValidator m_validator = null;
	}
}
