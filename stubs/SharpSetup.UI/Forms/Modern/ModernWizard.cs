// Stand-in for SharpSetup.UI.Forms.Modern (SharpSetup installer framework, not served by NuGet): the "modern" wizard look: steps above a Back/Next button bar.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SharpSetup.UI.Forms.Modern
{
    public class ModernWizard : WizardBase
    {
        private readonly Button _back;
        private readonly Button _next;

        public ModernWizard()
        {
            ClientSize = new Size(600, 440);
            var bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
            _next = new Button { Text = "Next >", Name = "btnNext" };
            _back = new Button { Text = "< Back", Name = "btnBack" };
            _next.Click += (s, e) => NextStep();
            _back.Click += (s, e) => BackStep();
            bar.Controls.Add(_next);
            bar.Controls.Add(_back);
            Controls.Add(bar);
        }
    }

    /// <summary>A step that collects settings and acts on them when the user moves on.</summary>
    public class ModernActionStep : WizardStepBase
    {
    }

    /// <summary>A step that only shows information.</summary>
    public class ModernInfoStep : WizardStepBase
    {
    }
}
