/*
 * Carries one text-format change as a property name plus the value it took. The constructor stores
 * the name and fills only the matching field, so the other properties keep their defaults (false,
 * or 0) and readers should check PropertyName first.
 */
using System;

namespace FenroLia.NewToolForms.Componet
{
	public class TextFormatArgs
	{
		private string _PropertyName;
		private bool _SingleLineType;
		private bool _ParagraphType;
		private bool _AIType;
		private bool _Wrap2SetWidth;
		private bool _Wrap2BarCodeWidth;
		private float _ParagraphWidth;

		public string PropertyName
		{
			get
			{
				return _PropertyName;
			}
		}

		public bool SingleLineType
		{
			get
			{
				return _SingleLineType;
			}
		}

		public bool ParagraphType
		{
			get
			{
				return _ParagraphType;
			}
		}

		public bool AIType
		{
			get
			{
				return _AIType;
			}
		}

		public bool Wrap2SetWidth
		{
			get
			{
				return _Wrap2SetWidth;
			}
		}

		public bool Wrap2BarCodeWidth
		{
			get
			{
				return _Wrap2BarCodeWidth;
			}
		}

		public float ParagraphWidth
		{
			get
			{
				return _ParagraphWidth;
			}
		}

		public TextFormatArgs(string propertyName, object value)
		{
			_PropertyName = propertyName;
			// Names must match exactly, including case; an unknown name sets nothing. A value that
			// is not a boxed bool makes the cast throw.
			if (propertyName == "SingleLineType")
			{
				_SingleLineType = (bool)value;
			}
			else if (propertyName == "ParagraphType")
			{
				_ParagraphType = (bool)value;
			}
			else if (propertyName == "AIType")
			{
				_AIType = (bool)value;
			}
			else if (propertyName == "Wrap2SetWidth")
			{
				_Wrap2SetWidth = (bool)value;
			}
			else if (propertyName == "Wrap2BarCodeWidth")
			{
				_Wrap2BarCodeWidth = (bool)value;
			}
			else if (propertyName == "ParagraphWidth")
			{
				// Width accepts any convertible value, so an int 120 becomes 120f and null gives
				// 0.
				_ParagraphWidth = Convert.ToSingle(value);
			}
		}
	}
}
