/*
 * Works out where content of a measured width sits inside a fixed-width variable field, and draws
 * a preview of that placement. The caller sets VarWidth and Alignment, then calls SetOffset or
 * drawVarWidth with the content width. Both methods compare that width with VarWidth and, when
 * there is spare room, store the shift in XOffset for the caller to read. Left, Center and Right
 * map to a shift of none, half or all of the spare room, computed the same way for the 0, 90, 180
 * and 270 degree orientations. The vertical orientations leave the stored offsets as they were.
 * Only drawVarWidth draws, and only for Angle0 or when the content fills the field.
 */
using System.Drawing;
using System.Windows.Forms;

namespace QLabelSDK
{
    /// <summary>
    /// 變動欄位對齊方式
    /// </summary>
    class VariableAlignment
    {
        /// <summary>
        /// Shift applied to the content along the field, from 0 up to VarWidth minus the content
        /// width; both methods overwrite it, so read it right after the call whose result you need.
        /// </summary>
        internal int XOffset;
        /// <summary>
        /// Every branch in this class that writes it sets it to 0, so alignment shifts content only
        /// along XOffset.
        /// </summary>
        internal int YOffset;
        /// <summary>
        /// Width reserved for the variable field; a content width equal to or larger than this
        /// means there is no spare room to distribute.
        /// </summary>
        internal int VarWidth;
        /// <summary>
        /// 變動欄位對齊方式
        /// </summary>
        internal TextAlignment Alignment;
        /// <summary>
        /// true 確認是否有變動欄位。
        /// </summary>
        internal bool bHasVariable;
        /// <summary>
        /// 初始建構子
        /// </summary>
        internal VariableAlignment()
        {
            // With VarWidth at 0, any non-negative content width takes the no-room path in both
            // methods until the caller sets a real width.
            XOffset = 0;
            YOffset = 0;
            VarWidth = 0;
            Alignment = TextAlignment.Left ;
            bHasVariable = false;   //確認是否有變動欄位。
        }
        /// <summary>
        /// 設定字型位移。
        /// </summary>
        /// <param name="inWidth">內容字型總長度</param>
        /// <param name="size">內容字型尺寸</param>
        /// <param name="Direction">字型顯示角度</param>
        internal void SetOffset(int inWidth, Size size, Orientation Direction)
        {
            // Spare room is VarWidth minus inWidth; for example, VarWidth 100 and inWidth 40 give
            // 60, so Left yields XOffset 0, Center 30 and Right 60.
            int nBlue; // 差異部分。
            // Content that fills or overflows the field is placed at its start, so any alignment
            // shift left from an earlier call is cleared here.
            if (inWidth >= VarWidth)
            {   //若沒有剩餘位置，則無需變動。
                XOffset = 0;
                YOffset = 0;
                return;
            }//end if inWidth

            //剩餘位置。
            nBlue = VarWidth - inWidth;

            switch (Direction)
            {
                // The 90, 180 and 270 degree branches compute the same shift as Angle0, always
                // along XOffset and never along YOffset.
                case Orientation.Angle90:
                    switch (Alignment)
                    {
                        case TextAlignment.Left:  //靠左
                            XOffset = 0;
                            YOffset = 0;
                            break;
                        // Integer division truncates, so an odd spare room such as 59 gives an
                        // offset of 29 and leaves the extra unit after the content.
                        case TextAlignment.Center:  //置中
                            //置中，須分一半。
                            XOffset = nBlue / 2;
                            YOffset = 0;
                            break;
                        // Right alignment pushes the content to the far end, so its trailing edge
                        // lines up with the end of VarWidth.
                        case TextAlignment.Right:  //靠右
                            //靠右，則最大。
                            XOffset = nBlue;
                            YOffset = 0;
                            break;
                    }//end switch alignment
                    break;
                case Orientation.Angle180:
                    switch (Alignment)
                    {
                        case TextAlignment.Left:  //靠左
                            XOffset = 0;
                            YOffset = 0;
                            break;
                        case TextAlignment.Center:  //置中
                            //置中，須分一半。
                            XOffset = nBlue / 2;
                            YOffset = 0;
                            break;
                        case TextAlignment.Right:  //靠右
                            //靠右，則最大。
                            XOffset = nBlue;
                            YOffset = 0;
                            break;
                    }//end switch alignment
                    break;
                case Orientation.Angle270:
                    switch (Alignment)
                    {
                        case TextAlignment.Left:  //靠左
                            XOffset = 0;
                            YOffset = 0;
                            break;
                        case TextAlignment.Center:  //置中
                            //置中，須分一半。
                            XOffset = nBlue / 2;
                            YOffset = 0;
                            break;
                        case TextAlignment.Right:  //靠右
                            //靠右，則最大。
                            XOffset = nBlue;
                            YOffset = 0;
                            break;
                    }//end switch alignment
                    break;
                // Vertical orientations match no alignment switch, so XOffset and YOffset keep
                // whatever the previous call stored.
                case Orientation.Angle0_Vertical:
                case Orientation.Angle90_Vertical:
                case Orientation.Angle180_Vertical:
                case Orientation.Angle270_Vertical:
                    break;
                case Orientation.Angle0:    //0 角度
                    switch (Alignment)
                    {
                        case TextAlignment.Left:  //靠左
                            XOffset = 0;
                            YOffset = 0;
                            break;
                        case TextAlignment.Center:  //置中
                            //置中，須分一半。
                            XOffset = nBlue / 2;
                            YOffset = 0;
                            break;
                        case TextAlignment.Right:  //靠右
                            //靠右，則最大。
                            XOffset = nBlue;
                            YOffset = 0;
                            break;
                    }//end switch alignment
                    break;
            }//end Direction
        }
        /// <summary>
        /// 繪製固定長度的圖。
        /// </summary>
        /// <param name="g">繪圖介面</param>
        /// <param name="x">x 軸起點</param>
        /// <param name="y">y 軸起點</param>
        /// <param name="inWidth">總長</param>
        /// <param name="Direction">顯示角度</param>
        internal void drawVarWidth(Graphics g, int x, int y, int inWidth, Orientation Direction)
        {
            // Computes the same offsets as SetOffset. For the unrotated case it also draws a
            // marker: a light green bar VarWidth wide and 10 high for the field, with a yellow bar
            // inWidth wide and 5 high for the content, shifted by XOffset.
            int nBlue; // 差異部分。
            // Unlike SetOffset, this path leaves XOffset and YOffset untouched and draws only the
            // field bar, since there is no spare room to show.
            if (inWidth >= VarWidth)
            {   //若沒有剩餘位置，則無需變動，直接繪製實際位置參考對象。
                g.FillRectangle(new SolidBrush(Color.LightGreen), x, y, VarWidth, 10);
                return;
            }
            else
            {

                //剩餘位置。
                nBlue = VarWidth - inWidth;

                // For the 90, 180 and 270 degree cases the offsets are updated but nothing is
                // drawn; the vertical cases do neither.
                switch (Direction)
                {
                    case Orientation.Angle90:
                        switch (Alignment)
                        {
                            case TextAlignment.Left:  //靠左
                                XOffset = 0;
                                YOffset = 0;
                                break;
                            case TextAlignment.Center:  //置中
                                //置中，須分一半。
                                XOffset = nBlue / 2;
                                YOffset = 0;
                                break;
                            case TextAlignment.Right:  //靠右
                                //靠右，則最大。
                                XOffset = nBlue;
                                YOffset = 0;
                                break;
                        }//end switch alignment
                        break;
                    case Orientation.Angle180:
                        switch (Alignment)
                        {
                            case TextAlignment.Left:  //靠左
                                XOffset = 0;
                                YOffset = 0;
                                break;
                            case TextAlignment.Center:  //置中
                                //置中，須分一半。
                                XOffset = nBlue / 2;
                                YOffset = 0;
                                break;
                            case TextAlignment.Right:  //靠右
                                //靠右，則最大。
                                XOffset = nBlue;
                                YOffset = 0;
                                break;
                        }//end switch alignment
                        break;
                    case Orientation.Angle270:
                        switch (Alignment)
                        {
                            case TextAlignment.Left:  //靠左
                                XOffset = 0;
                                YOffset = 0;
                                break;
                            case TextAlignment.Center:  //置中
                                //置中，須分一半。
                                XOffset = nBlue / 2;
                                YOffset = 0;
                                break;
                            case TextAlignment.Right:  //靠右
                                //靠右，則最大。
                                XOffset = nBlue;
                                YOffset = 0;
                                break;
                        }//end switch alignment
                        break;
                    case Orientation.Angle0_Vertical:
                    case Orientation.Angle90_Vertical:
                    case Orientation.Angle180_Vertical:
                    case Orientation.Angle270_Vertical:
                        break;
                    case Orientation.Angle0:    //0 角度
                        switch (Alignment)
                        {
                            case TextAlignment.Left:  //靠左
                                XOffset = 0;
                                YOffset = 0;
                                // The field bar is drawn first so the half-height content bar
                                // paints over its top part; with VarWidth 100, inWidth 40 and
                                // Center, the yellow bar spans x+30 to x+70.
                                g.FillRectangle(new SolidBrush(Color.LightGreen), x, y, VarWidth, 10);
                                g.FillRectangle(new SolidBrush(Color.Yellow), x + XOffset, y, inWidth, 5);
                                break;
                            case TextAlignment.Center:  //置中
                                //置中，須分一半。
                                XOffset = nBlue / 2;
                                YOffset = 0;
                                g.FillRectangle(new SolidBrush(Color.LightGreen), x, y, VarWidth, 10);
                                g.FillRectangle(new SolidBrush(Color.Yellow), x + XOffset, y, inWidth, 5);
                                break;
                            case TextAlignment.Right:  //靠右
                                //靠右，則最大。
                                XOffset = nBlue;
                                YOffset = 0;
                                // With Right, the yellow bar ends exactly where the field does,
                                // since x + nBlue + inWidth equals x + VarWidth.
                                g.FillRectangle(new SolidBrush(Color.LightGreen), x, y, VarWidth, 10);
                                g.FillRectangle(new SolidBrush(Color.Yellow), x + XOffset, y, inWidth, 5);
                                break;
                        }//end switch alignment
                        break;
                }//end Direction
            }//end else VarWidth
        }
    }//end class
}
