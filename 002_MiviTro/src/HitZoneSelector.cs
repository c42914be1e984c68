using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MiviTro {
    public delegate void HitZoneChangedHandler();
    public class HitZoneSelector : Control {
        public event HitZoneChangedHandler HitZoneChanged;
        public CoordinateSaver[] getSelection() { return new CoordinateSaver[0]; }
        public void setSelection(CoordinateSaver[] selection) { }
    }
}
