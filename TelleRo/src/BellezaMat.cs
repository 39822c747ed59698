/*
 * Plain mutable data holder: eight public float fields and one string, with no behaviour or
 * validation.
 */
namespace TelleRo
{
    public class BellezaMat
    {
        public float offsetx;
        public float offsety;
        public float CellWidth;
        public float CellHeight;
        public float RowNum;
        public float ColNum;
        public float x;
        public float y;
        public string EncodingCmd;
    }
}
