using System.ComponentModel;
using System.ComponentModel.Design;

namespace AppControl
{
    /// <summary>
    /// Design-time designer of MyNewTrackBar (used only by a forms designer, never at run time).
    /// Its one verb puts the slider back on its DefaultValue.
    /// </summary>
    public class TrackBarDesigner : IDesigner
    {
        private IComponent _component;
        private DesignerVerbCollection _verbs;

        public IComponent Component
        {
            get { return _component; }
        }

        public DesignerVerbCollection Verbs
        {
            get { return _verbs; }
        }

        public void Initialize(IComponent component)
        {
            _component = component;
            _verbs = new DesignerVerbCollection(new DesignerVerb[] { new DesignerVerb("Reset Value", (s, e) => DoDefaultAction()) });
        }

        public void DoDefaultAction()
        {
            MyNewTrackBar bar = _component as MyNewTrackBar;
            if (bar != null) bar.Value = bar.DefaultValue;
        }

        public void Dispose()
        {
            _component = null;
        }
    }
}
