/*
 * Converts every object on a print job's label from one printer resolution to another by rewriting
 * its size and position properties through reflection. ChangePrintJob_By_DPI walks the label's
 * qlabel list, asks IsDegree90 whether each object is turned by 90 or 270 degrees, and passes that
 * flag to ChangeDPI_Object. That method scales horizontal properties by the new-to-old X ratio and
 * vertical ones by the Y ratio, and swaps the two ratios for some barcode measures when the object
 * is rotated. It then recurses into table lines, rescales rich text line spacing and font sizes,
 * and resizes a barcode's font by how much its width grew. Properties are matched by name only, so
 * a property with any other name is left unscaled.
 */
using System;
using System.Drawing;
using System.Reflection;

namespace QLabelSDK
{
    public class CtrlDPI
    {

        /// <summary>
        /// The rotation flag is worked out once per top-level object and handed down, so the lines
        /// inside a TableForm reuse their table's flag rather than their own.
        /// </summary>
        public static void ChangePrintJob_By_DPI(PrintJob mPrintJob, int DPI_X_Old, int DPI_Y_Old, int DPI_X_New, int DPI_Y_New)
        {
            for (int i = 0; i < mPrintJob.Label.qlabel.Count; i++)
            {
                bool Degree90 = IsDegree90(mPrintJob.Label.qlabel[i]);
                ChangeDPI_Object(mPrintJob.Label.qlabel[i], DPI_X_Old, DPI_Y_Old, DPI_X_New, DPI_Y_New, Degree90);
            }
        }

        /// <summary>
        /// Looks for a public property named Direction and returns true only for the four 90 and
        /// 270 degree orientations. An object without that property gives false. So does one whose
        /// Direction does not unbox to Orientation, through the catch.
        /// </summary>
        public static bool IsDegree90(object mObject)
        {
            try
            {
                PropertyInfo[] ObjectField = mObject.GetType().GetProperties();
                foreach (PropertyInfo Para in ObjectField)
                {
                    if (Para.Name == "Direction")
                    {
                        Orientation _Direction = (Orientation)Para.GetValue(mObject, null);
                        switch (_Direction)
                        {
                            case Orientation.Angle90:
                            case Orientation.Angle90_Vertical:
                            case Orientation.Angle270:
                            case Orientation.Angle270_Vertical:
                                return true;
                        }
                        return false;
                    }
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Edits mObject in place. DPI_X_* apply to horizontal measures and DPI_Y_* to vertical
        /// ones, and Degree90 swaps them for barcode measures so that a rotated code's width is
        /// scaled with the vertical ratio.
        /// </summary>
        private static void ChangeDPI_Object(object mObject, int DPI_X_Old, int DPI_Y_Old, int DPI_X_New, int DPI_Y_New, bool Degree90)
        {
            PropertyInfo[] ObjectField = mObject.GetType().GetProperties();
            float BarCode_Width_Old = 0;

            // The width is captured before any scaling so the font adjustment at the end can
            // compare it with the rescaled BoundRectWidth.
            if (mObject is BarCode)
            {
                BarCode_Width_Old = ((BarCode)mObject).BoundRectWidth;
            }

            foreach (PropertyInfo Para in ObjectField)
            {
                // These properties are read as float, and one of another type would make the
                // unboxing in SetValue_Float throw. Example going from 203 to 300 dpi: an X of 100
                // becomes 100 × 300 / 203 ≈ 147.78, rounded to 148.
                if (Para.Name == "X" ||
                    Para.Name == "BoundRectWidth" ||
                    Para.Name == "VStroke" ||
                    Para.Name == "Stroke")
                {
                    SetValue_Float(mObject, Para, DPI_X_Old, DPI_X_New);
                    continue;
                }

                if (Para.Name == "Y" ||
                    Para.Name == "BoundRectHeight" ||
                    Para.Name == "HStroke")
                {
                    SetValue_Float(mObject, Para, DPI_Y_Old, DPI_Y_New);
                    continue;
                }

                if (Para.Name == "Width")
                {
                    // A barcode's Width follows the Y ratio when rotated; every other object's
                    // Width always uses the X ratio.
                    if (mObject is BarCode)
                    {
                        if (!Degree90)
                            SetValue_Float(mObject, Para, DPI_X_Old, DPI_X_New);
                        else
                            SetValue_Float(mObject, Para, DPI_Y_Old, DPI_Y_New);
                    }
                    else
                    {
                        SetValue_Float(mObject, Para, DPI_X_Old, DPI_X_New);
                    }
                    continue;
                }

                if (Para.Name == "Height")
                {
                    // Pdf417 Height is left unscaled. CodaBlockF Height is an int and goes through
                    // SetValue_Int. Other barcodes swap ratios on rotation like Width does, with
                    // the axes reversed.
                    if (mObject is Pdf417)
                    {
                    }
                    else if (mObject is CodaBlockF)
                    {
                        if (!Degree90)
                            SetValue_Int(mObject, Para, DPI_Y_Old, DPI_Y_New);
                        else
                            SetValue_Int(mObject, Para, DPI_X_Old, DPI_X_New);
                    }
                    else if (mObject is BarCode)
                    {
                        if (!Degree90)
                            SetValue_Float(mObject, Para, DPI_Y_Old, DPI_Y_New);
                        else
                            SetValue_Float(mObject, Para, DPI_X_Old, DPI_X_New);

                    }
                    else
                    {
                        SetValue_Float(mObject, Para, DPI_Y_Old, DPI_Y_New);
                    }
                    continue;
                }

                if (Para.Name == "Narrow")
                {
                    // Narrow is scaled as an int for CodaBlockF and as a float for everything else
                    // that has it, with the X ratio unless rotated.
                    if (mObject is CodaBlockF)
                    {
                        if (!Degree90)
                            SetValue_Int(mObject, Para, DPI_X_Old, DPI_X_New);
                        else
                            SetValue_Int(mObject, Para, DPI_Y_Old, DPI_Y_New);
                    }
                    else
                    {
                        if (!Degree90)
                            SetValue_Float(mObject, Para, DPI_X_Old, DPI_X_New);
                        else
                            SetValue_Float(mObject, Para, DPI_Y_Old, DPI_Y_New);
                    }
                    continue;
                }

                if (Para.Name == "Multiple")
                {
                    // Aztec's Multiple is rounded to the nearest int and capped at 10. Example
                    // from 203 to 600 dpi: 4 × 600 / 203 ≈ 11.82, rounded to 12, then clipped to
                    // 10. There is no lower limit, so 1 going from 600 to 203 dpi rounds to 0.
                    if (mObject is Aztec)
                    {
                        int OldValue = (int)Para.GetValue(mObject, null);
                        int NewValue;
                        if (!Degree90)
                            NewValue = (int)Math.Round(ChangeSize_By_DPI(OldValue, DPI_X_Old, DPI_X_New), 0);
                        else
                            NewValue = (int)Math.Round(ChangeSize_By_DPI(OldValue, DPI_Y_Old, DPI_Y_New), 0);

                        if (NewValue > 10)
                        {
                            NewValue = 10;
                        }
                        Para.SetValue(mObject, NewValue);
                    }
                    else if (mObject is DataMatrix || mObject is HanXin || mObject is QRCode)
                    {
                        // DataMatrix, HanXin and QRCode scale Multiple without any cap; Multiple
                        // on any other type is left alone.
                        if (!Degree90)
                            SetValue_Int(mObject, Para, DPI_X_Old, DPI_X_New);
                        else
                            SetValue_Int(mObject, Para, DPI_Y_Old, DPI_Y_New);
                    }
                    continue;
                }
            }

            // Table lines are rescaled after the table's own properties, with the same ratios and
            // the table's rotation flag.
            if (mObject is TableForm)
            {
                for (int j = 0; j < ((TableForm)mObject).Horizontal_line.Length; j++)
                {
                    ChangeDPI_Object(((TableForm)mObject).Horizontal_line[j], DPI_X_Old, DPI_Y_Old, DPI_X_New, DPI_Y_New, Degree90);
                }
                for (int i = 0; i < ((TableForm)mObject).Vertical_line.Length; i++)
                {
                    ChangeDPI_Object(((TableForm)mObject).Vertical_line[i], DPI_X_Old, DPI_Y_Old, DPI_X_New, DPI_Y_New, Degree90);
                }
            }

            // Line spacing is always rescaled. \fs font sizes are rewritten only when BLegacy is
            // set, using the X ratio as a float.
            if (mObject is RichTextImage)
            {
                RTF_SetLineSpace_ByDPI(mObject, DPI_X_Old, DPI_X_New);

                if (((RichTextImage)mObject).BLegacy)
                {
                    string SourceRTFData = ((RichTextImage)mObject).Data;
                    ((RichTextImage)mObject).Data = ReScaleRTFstring(SourceRTFData, (float)DPI_X_New / DPI_X_Old);
                }
            }

            // The font follows the barcode's width change. Example: BoundRectWidth 100 scaled to
            // 148 gives a ZoomRate of 1.48, so a 10 pt font becomes 14.8 pt. The old-width check
            // keeps a zero divisor out, and a result of 1 or less keeps the original font.
            if (mObject is BarCode)
            {
                float BarCode_Width_New = ((BarCode)mObject).BoundRectWidth;

                if (!((BarCode)mObject).bBuiltinFont && BarCode_Width_Old > 0)
                {
                    float ZoomRate = BarCode_Width_New / BarCode_Width_Old;

                    Font bcFont = ((BarCode)mObject).Font;
                    float NewsSize = bcFont.Size * ZoomRate;
                    if (NewsSize > 1)
                    {
                        ((BarCode)mObject).Font = new Font(bcFont.FontFamily, NewsSize, bcFont.Style);
                    }
                }
            }
        }

        /// <summary>
        /// Copies the RTF text one character at a time and replaces the number after each \fs
        /// control word with that number times fZoomRate, truncated toward zero. Example with a
        /// zoom of 300/203: \fs24 gives 24 × 1.478 ≈ 35.47, written as \fs35. Any exception, such
        /// as a digit run too large for int.Parse, returns the input unchanged.
        /// </summary>
        private static string ReScaleRTFstring(string strInput, float fZoomRate)
        {
            string strRTFNew = "";
            try
            {
                for (int i = 0; i < strInput.Length; i++)
                {
                    // A match is examined only when at least six characters remain from the
                    // backslash to the end, so a \fs in the last few characters is copied as plain
                    // text.
                    if (i + 5 < strInput.Length && strInput.Substring(i, 3) == "\\fs")
                    {
                        // A backslash right before the match means the text is an escaped
                        // backslash followed by fs. Only this character is copied, and scanning
                        // resumes at the next one.
                        if (i > 0 && strInput.Substring(i - 1, 1) == @"\")
                        {
                            strRTFNew += strInput.Substring(i, 1);
                            continue;
                        }
                        int Count = 0;
                        for (int j = i + 3; j < strInput.Length; j++)
                        {
                            bool isDigit = char.IsDigit(strInput.Substring(j, 1)[0]);

                            if (isDigit)
                            {
                                Count++;
                            }
                            else
                            {
                                break;
                            }
                        }
                        //結尾
                        if (Count != 0 && i + 3 + Count < strInput.Length)
                        {
                            // Reached only when digits follow \fs and at least one more character
                            // comes after them. A digit run that ends the string is copied
                            // unchanged by the else branch.
                            int nSZ = (int)(int.Parse(strInput.Substring(i + 3, Count)) * fZoomRate);
                            strRTFNew += "\\fs" + nSZ.ToString();
                        }
                        else
                        {
                            strRTFNew += strInput.Substring(i, (Count + 3));
                        }
                        // Moves i to the last consumed character so the loop's increment lands on
                        // the first character after the control word.
                        i += Count + 3 - 1;
                        continue;
                    }
                    else
                    {
                        strRTFNew += strInput.Substring(i, 1);
                    }
                }
            }
            catch (Exception)
            {
                strRTFNew = strInput;
            }

            return strRTFNew;
        }
        /// <summary>
        /// Runs the same scan as ReScaleRTFstring, but for \sl line spacing, always scaled by
        /// DPI_X_New / DPI_X_Old and written back to Data. A leading minus sign is kept with the
        /// digits: \sl-240 from 203 to 300 dpi gives -240 × 1.478 ≈ -354.7, truncated to -354.
        /// There is no catch here, so a number int.Parse rejects, such as a lone minus, propagates
        /// out of ChangeDPI_Object.
        /// </summary>
        private static void RTF_SetLineSpace_ByDPI(object mObject, int DPI_X_Old, int DPI_X_New)
        {
            string RtfStr = ((RichTextImage)mObject).Data;

            string RtfStrNew = "";
            for (int i = 0; i < RtfStr.Length; i++)
            {

                if (i + 5 < RtfStr.Length && RtfStr.Substring(i, 3) == "\\sl")
                {
                    if (i > 0 && RtfStr.Substring(i - 1, 1) == @"\")
                    {
                        RtfStrNew += RtfStr.Substring(i, 1);
                        continue;
                    }
                    int Count = 0;
                    for (int j = i + 3; j < RtfStr.Length; j++)
                    {
                        bool isDigit = char.IsDigit(RtfStr.Substring(j, 1)[0]);

                        if (isDigit)
                        {
                            Count++;
                        }
                        else
                        {
                            // Only the first character after \sl may be a minus; a minus anywhere
                            // later ends the run.
                            if (j == i + 3 && RtfStr.Substring(j, 1)[0] == '-')
                            {
                                //首項是負號
                                Count++;
                            }
                            else
                            {
                                break;
                            }
                        }
                    }
                    //結尾
                    if (Count != 0 && i + 3 + Count < RtfStr.Length)
                    {
                        int nSL = (int)(int.Parse(RtfStr.Substring(i + 3, Count)) * ((float)DPI_X_New / DPI_X_Old));
                        RtfStrNew += "\\sl" + nSL.ToString();
                    }
                    else
                    {
                        RtfStrNew += RtfStr.Substring(i, (Count + 3));
                    }
                    i += Count + 3 - 1;
                    continue;
                }
                else
                {
                    RtfStrNew += RtfStr.Substring(i, 1);
                }
            }

            ((RichTextImage)mObject).Data = RtfStrNew;

        }
        /// <summary>
        /// The property must hold a float. ChangeSize_By_DPI's result is rounded to a whole number
        /// with Math.Round's default half-to-even rule, so 2.5 becomes 2 and 3.5 becomes 4, and the
        /// float is written back.
        /// </summary>
        private static void SetValue_Float(object mObject, PropertyInfo Para, int DPI_Old, int DPI_New)
        {
            float NewValue = (float)Math.Round(ChangeSize_By_DPI((float)Para.GetValue(mObject, null), DPI_Old, DPI_New));
            Para.SetValue(mObject, NewValue, null);
        }

        /// <summary>
        /// Works as SetValue_Float does, for int properties. The int is widened to float before
        /// scaling, and the rounded result is cast back to int.
        /// </summary>
        private static void SetValue_Int(object mObject, PropertyInfo Para, int DPI_Old, int DPI_New)
        {
            int NewValue = (int)Math.Round(ChangeSize_By_DPI((int)Para.GetValue(mObject, null), DPI_Old, DPI_New), 0);
            Para.SetValue(mObject, NewValue, null);
        }

        /// <summary>
        /// Plain linear scaling by the new-to-old ratio in float arithmetic; a DPI_Old of 0 yields
        /// infinity or NaN rather than an exception.
        /// </summary>
        private static float ChangeSize_By_DPI(float fLen_Old, int DPI_Old, int DPI_New)
        {
            return fLen_Old * ((float)DPI_New / DPI_Old);
        }
    }
}
