using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using LibModel;

namespace LibController
{
    /// <summary>
    /// The designer's tool-strip layout: the layout mode and, per mode, where each tool strip stands, kept in
    /// INI files (one section a strip: Panel, X, Y, Visible).
    /// </summary>
    public static class ToolStripCtrl
    {
        public enum LayoutMode
        {
            Normal,
            Advanced,
            PrintOnly
        }

        public static int GetLayoutMode(string IniFile)
        {
            return new IniFileCtrl(IniFile).ReadInt("Layout", "Mode", (int)LayoutMode.Normal);
        }

        public static void SetLayoutMode(string IniFile, int nLayoutMode)
        {
            new IniFileCtrl(IniFile).WriteInt("Layout", "Mode", nLayoutMode);
        }

        public static bool ConfigExist(string IniFile)
        {
            return File.Exists(IniFile);
        }

        public static void SaveConfig(ToolStripContainer container, string IniFile)
        {
            IniFileCtrl ini = new IniFileCtrl(IniFile);
            foreach (ToolStripPanel panel in Panels(container))
                foreach (Control c in panel.Controls)
                {
                    if (!(c is ToolStrip strip)) continue;
                    ini.WriteString(strip.Name, "Panel", panel.Dock.ToString());
                    ini.WriteInt(strip.Name, "X", strip.Left);
                    ini.WriteInt(strip.Name, "Y", strip.Top);
                    ini.WriteBool(strip.Name, "Visible", strip.Visible);
                }
        }

        /// <summary>Puts each strip in the panel and place the file gives it; a strip the file lacks stays where it is.</summary>
        public static void LoadConfig(string IniFile, ToolStripContainer container, ref ToolStrip[] ToolStrips)
        {
            IniFileCtrl ini = new IniFileCtrl(IniFile);
            foreach (ToolStrip strip in ToolStrips)
            {
                string dock = ini.ReadString(strip.Name, "Panel", "");
                if (dock == "") continue;
                ToolStripPanel panel = PanelOf(container, dock);
                strip.Visible = ini.ReadBool(strip.Name, "Visible", true);
                panel.Join(strip, new Point(ini.ReadInt(strip.Name, "X", 0), ini.ReadInt(strip.Name, "Y", 0)));
            }
        }

        /// <summary>
        /// The default layout: the shown strips in rows along the top (a strip marked ChangeLine starts a new
        /// row), the hidden ones after them, the object strip on the left and the alignment strip on the right.
        /// bPassVisible keeps each strip's present visibility.
        /// </summary>
        public static void LoadConfig_Default(ToolStripContainer container, ref List<clsToolStripPara> DefOnList, ref List<clsToolStripPara> DefOffList,
            ref List<clsToolStripPara> ObjList, ref List<clsToolStripPara> AlignList, bool bPassVisible)
        {
            JoinRows(container.TopToolStripPanel, DefOnList, true, bPassVisible);
            JoinRows(container.TopToolStripPanel, DefOffList, false, bPassVisible);
            JoinRows(container.LeftToolStripPanel, ObjList, true, bPassVisible);
            JoinRows(container.RightToolStripPanel, AlignList, true, bPassVisible);
        }

        /// <summary>Lines the visible strips of the top panel up again, row after row, none over another.</summary>
        public static void AutoDock(ToolStripContainer container)
        {
            List<clsToolStripPara> strips = new List<clsToolStripPara>();
            foreach (Control c in container.TopToolStripPanel.Controls)
                if (c is ToolStrip strip) strips.Add(new clsToolStripPara(strip));
            strips.Sort((a, b) => a.ToolStrip.Top != b.ToolStrip.Top ? a.ToolStrip.Top.CompareTo(b.ToolStrip.Top) : a.ToolStrip.Left.CompareTo(b.ToolStrip.Left));
            JoinRows(container.TopToolStripPanel, strips, true, true);
        }

        private static void JoinRows(ToolStripPanel panel, List<clsToolStripPara> list, bool bVisible, bool bPassVisible)
        {
            int x = 0, row = panel.Rows.Length;
            foreach (clsToolStripPara para in list)
            {
                if (para.ChangeLine && x > 0) { row++; x = 0; }
                if (!bPassVisible) para.ToolStrip.Visible = bVisible;
                panel.Join(para.ToolStrip, row);
                x += para.ToolStrip.Width;
            }
        }

        private static IEnumerable<ToolStripPanel> Panels(ToolStripContainer container)
        {
            return new[] { container.TopToolStripPanel, container.LeftToolStripPanel, container.RightToolStripPanel, container.BottomToolStripPanel };
        }

        private static ToolStripPanel PanelOf(ToolStripContainer container, string dock)
        {
            foreach (ToolStripPanel panel in Panels(container))
                if (panel.Dock.ToString() == dock) return panel;
            return container.TopToolStripPanel;
        }
    }
}
