namespace QLabelSDK
{
    /// <summary>
    /// Handle numbers of a rectangular object, clockwise from the top-left corner, as
    /// GraphicShape.GetHandle numbers them; the drawing tools pass them to MoveHandleTo.
    /// </summary>
    public static class LD_HANDLE_Point
    {
        public const int TopLeft = 1;
        public const int TopMiddle = 2;
        public const int TopRight = 3;
        public const int MiddleRight = 4;
        public const int BottomRight = 5;
        public const int BottomMiddle = 6;
        public const int BottomLeft = 7;
        public const int MiddleLeft = 8;
    }
}
