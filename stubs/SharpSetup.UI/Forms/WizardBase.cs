// Stand-in for SharpSetup.UI (SharpSetup installer framework, not served by NuGet): the wizard host form and the step base; it keeps a list of steps and moves between them.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SharpSetup.Base;

namespace SharpSetup.UI.Forms
{
    /// <summary>A page of the wizard. Handlers of MoveNext/MoveBack/Entering may set Continue = false to stay.</summary>
    public class WizardStepBase : UserControl
    {
        public event EventHandler<ChangeStepEventArgs> MoveNext;
        public event EventHandler<ChangeStepEventArgs> MoveBack;
        public event EventHandler<ChangeStepEventArgs> Entering;

        /// <summary>The wizard that shows this step (set when the step is added).</summary>
        public WizardBase Wizard { get; internal set; }

        internal bool RaiseMoveNext()
        {
            return Raise(MoveNext);
        }

        internal bool RaiseMoveBack()
        {
            return Raise(MoveBack);
        }

        internal bool RaiseEntering()
        {
            return Raise(Entering);
        }

        private bool Raise(EventHandler<ChangeStepEventArgs> handler)
        {
            var args = new ChangeStepEventArgs();
            if (handler != null)
                handler(this, args);
            return args.Continue;
        }
    }

    /// <summary>The wizard form: the setup adds steps in LifecycleAction and the user moves through them.</summary>
    public class WizardBase : Form
    {
        private readonly List<WizardStepBase> _steps = new List<WizardStepBase>();
        private int _current = -1;

        protected readonly Panel StepPanel;

        public WizardBase()
        {
            StepPanel = new Panel { Dock = DockStyle.Fill };
            Controls.Add(StepPanel);
        }

        public IList<WizardStepBase> Steps
        {
            get { return _steps.AsReadOnly(); }
        }

        public WizardStepBase CurrentStep
        {
            get { return _current >= 0 && _current < _steps.Count ? _steps[_current] : null; }
        }

        /// <summary>Called by the wizard at the points of the setup's life ("Initialization", "ConnectionOpened", "ModeSelected", ...).</summary>
        public virtual void LifecycleAction(string type, object argument)
        {
        }

        public void AddStep(WizardStepBase step)
        {
            step.Wizard = this;
            _steps.Add(step);
            if (_current < 0 && IsHandleCreated)
                NextStep();
        }

        /// <summary>Leaves the current step forwards (if its MoveNext lets it) and enters the next step that accepts.</summary>
        public void NextStep()
        {
            var current = CurrentStep;
            if (current != null && !current.RaiseMoveNext())
                return;
            for (var i = _current + 1; i < _steps.Count; i++)
            {
                if (Show(i))
                    return;
            }
        }

        /// <summary>Leaves the current step backwards (if its MoveBack lets it) and enters the previous step.</summary>
        public void BackStep()
        {
            var current = CurrentStep;
            if (current != null && !current.RaiseMoveBack())
                return;
            for (var i = _current - 1; i >= 0; i--)
            {
                if (Show(i))
                    return;
            }
        }

        private bool Show(int index)
        {
            var previous = _current;
            _current = index;
            var step = _steps[index];
            if (!step.RaiseEntering())
            {
                // The step moved the wizard on by itself (or refused): keep whatever it chose.
                return _current != index;
            }
            if (_current != index)
                return true;
            StepPanel.Controls.Clear();
            step.Dock = DockStyle.Fill;
            StepPanel.Controls.Add(step);
            return true;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            LifecycleAction("Initialization", null);
            if (_current < 0 && _steps.Count > 0)
                NextStep();
        }
    }
}
