/*
 * Builds a text-list element as EZPL "AT" commands and sends them to the printer. The
 * PrintMyToString and PrintToStringDBase overloads each send the date/time prefix from
 * PrintTimeDateEZPL first. They then encode the command text as UTF-8 or as
 * GlobalData.DefaultEncoding, according to IsUTF8, and send it. A CRLF follows, and its send
 * result is what they return. MyToStringEZPL writes one AT command per non-empty line of printdata
 * and steps each later line by advX/advY.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace QLabelSDK
{
	/// <summary>
	/// Объект для печати текстового списка
	/// </summary>
	[Serializable]
	public class RichTextImage_TextList : RichTextImage
	{
		/// <summary>
		/// These hold the unscaled size; MyToStringEZPL multiplies them by Dpi/72 when writing each
		/// command.
		/// </summary>
		private float fontHeight;
		private static float fontHeightStatic = 1f;
		private float fontSize = 18f;
		private static float fontWidthStatic = 1f;
		private float fontWidth;

		public RichTextImage_TextList()
		{
			this.Init();
		}

		/// <summary>
		/// Тег, по которому брать текст
		/// </summary>
		[XmlAttribute]
		public string TagText { get; set; }

		/// <summary>
		/// Кодировать ли кириллицу и другие символы
		/// </summary>
		[XmlAttribute]
		public bool IsUTF8 { get; set; }

		/// <summary>
		/// Печатать ли инвертированный текст
		/// </summary>
		[XmlAttribute]
		public bool IsInverse { get; set; }

		/// <summary>
		/// Использовать ли часы принтера
		/// </summary>
		[XmlAttribute]
		public bool UsePrinterClock { get; set; }

		/// <summary>
		/// Печатать ли контрольную цифру
		/// </summary>
		[XmlAttribute]
		public bool IsCheckDigit { get; set; }

		[XmlAttribute]
		public float FontHeight
		{
			get
			{
				return this.fontHeight;
			}
			set
			{
				// Only a real change sets justcreated and copies the value into the shared static
				// field, so that field holds the last value assigned on any instance.
				if (this.fontHeight != value)
				{
					this.justcreated = true;
					this.fontHeight = value;
					fontHeightStatic = value;
				}
			}
		}

		[XmlAttribute]
		public float FontWidth
		{
			get
			{
				return this.fontWidth;
			}
			set
			{
				if (this.fontWidth != value)
				{
					this.justcreated = true;
					this.fontWidth = value;
					fontWidthStatic = value;
				}
			}
		}

		[XmlAttribute]
        public float FontSize
        {
            get
            {
                return this.fontSize;
            }
            set
            {
                if (this.fontSize != value)
                {
                    this.justcreated = true;
                    this.fontSize = value;
                }
            }
        }

		/// <summary>
		/// Стиль шрифта
		/// </summary>
		[XmlAttribute]
		public FontStyle FontStyleVal { get; set; }

		/// <summary>
		/// Расстояние между символами
		/// </summary>
		[XmlAttribute]
		public float TextSpace { get; set; }

		public RichTextImage_TextList(float x, float y)
			: base(x, y)
		{
			this.Init();
		}

		private void Init()
		{
			this.TextSpace = 0;
			this.FontStyleVal = FontStyle.Regular;
			// Defaults are zero spacing and regular style, with SingleLine set.
			this.SingleLine = true;
		}
		/// <summary>
		/// Только эти две функции должны работать для сдвижки объекта на принтере (если функций печатающих объект несколько)
		/// </summary>
		internal override bool PrintMyToString()
		{
			this.PrintTimeDateEZPL();
			string str = this.MyToString();
			// The byte encoding must agree with the E flag that MyToStringEZPL adds when IsUTF8 is
			// set.
			if (this.IsUTF8) { PrintJob.SendByteArrayStreamToPrinter(System.Text.Encoding.UTF8.GetBytes(str)); }
			else { PrintJob.SendByteArrayStreamToPrinter(GlobalData.DefaultEncoding.GetBytes(str)); }
			// The closing CRLF ends the command block; only this send's result is returned.
			return PrintJob.SendStringToPrinter("\r\n");
		}
		internal override bool PrintMyToString(float x, float y)
		{
			this.PrintTimeDateEZPL();
			string str = this.MyToString(x, y);
			if (this.IsUTF8) { PrintJob.SendByteArrayStreamToPrinter(System.Text.Encoding.UTF8.GetBytes(str)); }
			else { PrintJob.SendByteArrayStreamToPrinter(GlobalData.DefaultEncoding.GetBytes(str)); }
			return PrintJob.SendStringToPrinter("\r\n");
		}

		internal override bool PrintToStringDBase(DataRow row)
		{
			// Delegates with zero offsets, so the element prints at its own pixel position.
			return this.PrintToStringDBase(row, 0f, 0f);
		}

		internal override bool PrintToStringDBase(DataRow row, float x, float y)
		{
			this.PrintTimeDateEZPL();
			string str = this.ToStringDBase(row, x, y);
			if (this.IsUTF8) { PrintJob.SendByteArrayStreamToPrinter(System.Text.Encoding.UTF8.GetBytes(str)); }
			else { PrintJob.SendByteArrayStreamToPrinter(GlobalData.DefaultEncoding.GetBytes(str)); }
			return PrintJob.SendStringToPrinter("\r\n");
		}
		/// <summary>
		/// Заполняем строку printdata
		/// </summary>
		internal override string MyToString()
		{
			// FillPrintingData reads this.data, so TagText is swapped in for the call and the old
			// value is put back afterwards.
			string olddata = this.data;
			this.data = this.TagText;
			this.printdata = this.FillPrintingData(true, true);
			this.data = olddata;
			return MyToStringEZPL(0, 0);
		}

		internal override string MyToString(float x, float y)
		{
			string olddata = this.data;
			this.data = this.TagText;
			// This overload passes UsePrinterClock, while the parameterless one always passes
			// (true, true).
			this.printdata = this.FillPrintingData(this.UsePrinterClock);
			this.data = olddata;
			return MyToStringEZPL(x, y);
		}
		/// <summary>
		/// Печать объекта в EZPL формате
		/// </summary>
		private string MyToStringEZPL(float x, float y)
		{
			// This converts points to printer dots; at 203 dpi, f is about 2.82.
			float f = PrintJob.Dpi / 72f;

			StringBuilder sb = new StringBuilder();
			StringWriter sw = new StringWriter(sb);
			// Offsets are rounded to whole dots before they are added; for example, x = 2.5 rounds
			// to 2 under banker's rounding.
			int pX = this._XInPixel + (int)Math.Round(x, 0);
			int pY = this._YInPixel + (int)Math.Round(y, 0);
			int newX = pX, newY = pY;
			int order = 0;
			string s;
			StringReader sr = new StringReader(this.printdata);


			while (sr.Peek() > -1)
			{
				s = sr.ReadLine();
				// An empty line writes nothing but still advances order, which leaves a gap of one
				// step.
				if (string.IsNullOrEmpty(s))
				{
					order++;
					continue;
				}
				if (order > 0)
				{
					sw.WriteLine("");
					// For printdata "A\n\nB", A prints at pX, the empty line raises order to 2,
					// and B prints at pX + 2*advX.
					newX = pX + order * this.advX;
					newY = pY + order * this.advY;
				}
				// With FontHeight 10 at 203 dpi, 10 * 2.819 rounds to 28 dots.
				int fontHeight = (int)Math.Round(f * (FontHeight), 0);
				int fontWidth = (int)Math.Round(f * (FontWidth), 0);
				string textParameter = "";
				// Each style bit adds one letter, in a fixed order, after the direction number;
				// Bold plus Underline gives "BU".
				if ((FontStyleVal & FontStyle.Bold) == FontStyle.Bold)
					textParameter += "B";
				if ((FontStyleVal & FontStyle.Italic) == FontStyle.Italic)
					textParameter += "T";
				if ((FontStyleVal & FontStyle.Strikeout) == FontStyle.Strikeout)
					textParameter += "S";
				if ((FontStyleVal & FontStyle.Underline) == FontStyle.Underline)
					textParameter += "U";
				if (IsInverse) textParameter += "I";
				if (IsUTF8) textParameter += "E";
				if (IsCheckDigit) textParameter += "M"; //Контрольная цифра


				// Format is AT,x,y,width,height,spacing,direction+flags,0,0,text; TextSpace is
				// written with invariant-culture float formatting.
				sw.Write(
					"AT," + newX + "," + newY + "," + fontWidth + "," + fontHeight + "," + TextSpace.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + ((int)Direction)
					+ textParameter + ",0,0," + s);
				// order counts every line read, including the first, so the first line is the only
				// one written without a preceding newline.
				order++;
			}
			sw.Flush();
			// The writer is closed only after the flush, and sb still holds the text for the
			// return.
			sw.Close();
			sr.Close();
			return sb.ToString();
		}
	}
}
