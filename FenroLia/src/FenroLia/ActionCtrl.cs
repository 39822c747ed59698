using System.Text.RegularExpressions;
using QLabelSDK;

namespace FenroLia
{
    /// <summary>Changes the variable dialog makes to the objects of a label.</summary>
    public static class ActionCtrl
    {
        /// <summary>
        /// After the variables were reordered, points each object's variable fields ("^Vnn") at the
        /// variable's new place: Order gives, for each new place, the place the variable had before.
        /// A field of a variable that was removed stays as it was.
        /// </summary>
        public static void VariableOrderChange(PrintJob Job, int[] Order)
        {
            string[] newPlace = new string[QLabel.MaxVariable];
            for (int i = 0; i < Order.Length; i++)
                if (Order[i] >= 0 && Order[i] < newPlace.Length)
                    newPlace[Order[i]] = i.ToString("00");
            Regex field = new Regex(@"\^V(\d\d)");
            foreach (GraphicShape shape in Job.Label.qlabel)
                if (!string.IsNullOrEmpty(shape.Data))
                    shape.Data = field.Replace(shape.Data, m => newPlace[int.Parse(m.Groups[1].Value)] == null
                        ? m.Value : "^V" + newPlace[int.Parse(m.Groups[1].Value)]);
        }
    }
}
