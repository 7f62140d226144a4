using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using WrappedLibraryWPF.Events;

namespace WrappedLibraryWPF
{
    /// <summary>
    /// The workflow designer (WPF in the product; a plain class here, as WPF does not run under Mono):
    /// holds the stages and transitions as XML (Settings_Stages / Settings_Transitions) and their run markers.
    /// Stage elements carry Id, Title and Options attributes; transitions From, To and Id.
    /// </summary>
    public class Workflow_Layout
    {
        private readonly Dictionary<string, string> _markers = new Dictionary<string, string>();
        private readonly HashSet<string> _busy = new HashSet<string>();
        private XElement _stages = new XElement("Stages");
        private XElement _transitions = new XElement("Transitions");

        public event EventHandler<TransitionEvent> ActionRequesting;

        public event EventHandler ChangesCleared;

        public event EventHandler ChangesMade;

        public event EventHandler<StageEditEventArgs> StageEditing;

        public string Settings_Stages
        {
            get { return _stages.ToString(SaveOptions.DisableFormatting); }
        }

        public string Settings_Transitions
        {
            get { return _transitions.ToString(SaveOptions.DisableFormatting); }
        }

        /// <summary>Loads the stages and transitions (empty text gives an empty layout).</summary>
        public void SetupWorkLayout(string stagesXml, string transitionsXml)
        {
            _stages = string.IsNullOrWhiteSpace(stagesXml) ? new XElement("Stages") : XElement.Parse(stagesXml);
            _transitions = string.IsNullOrWhiteSpace(transitionsXml) ? new XElement("Transitions") : XElement.Parse(transitionsXml);
            _markers.Clear();
            _busy.Clear();
            ChangesCleared?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Adds a stage after the user has named it (StageEditing may cancel).</summary>
        public void AddStage()
        {
            string id = "S" + (_stages.Elements().Count() + 1);
            while (_stages.Elements().Any(e => (string)e.Attribute("Id") == id))
            {
                id += "_";
            }
            var args = new StageEditEventArgs(id, "New stage", string.Empty, null);
            StageEditing?.Invoke(this, args);
            if (args.Cancel)
            {
                return;
            }
            _stages.Add(new XElement("Stage", new XAttribute("Id", id), new XAttribute("Title", args.StageTitle ?? string.Empty),
                new XAttribute("Options", args.OtherOptions ?? string.Empty)));
            ChangesMade?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Lets the user see and set the actions a transition runs (as a double click on it does): raises ActionRequesting
        /// with the transition's actions, then keeps them in the transition as "action" elements (id, condition,
        /// description).
        /// </summary>
        public void RequestTransitionActions(string transitionId)
        {
            XElement transition = _transitions.Elements().FirstOrDefault(t => string.Equals((string)t.Attribute("id") ?? (string)t.Attribute("Id"), transitionId));
            if (transition == null)
            {
                return;
            }
            var actions = new Model.TransitionActions();
            foreach (XElement a in transition.Elements("action"))
            {
                actions.AddAction((string)a.Attribute("id"), (string)a.Attribute("condition"), (string)a.Attribute("description"));
            }
            ActionRequesting?.Invoke(this, new TransitionEvent(transitionId, false, actions));
            transition.Elements("action").Remove();
            for (int i = 0; i < actions.Count; i++)
            {
                string actionID = null, conditionID = null;
                actions.getAction(i, ref actionID, ref conditionID);
                transition.Add(new XElement("action", new XAttribute("id", actionID ?? string.Empty), new XAttribute("condition", conditionID ?? string.Empty),
                    new XAttribute("description", actions.getDescription(i) ?? string.Empty)));
            }
            ChangesMade?.Invoke(this, EventArgs.Empty);
        }

        public void RemoveMarkers()
        {
            _markers.Clear();
            _busy.Clear();
        }

        public void ActivateStageProgressBar(object stageId)
        {
            _busy.Add(Convert.ToString(stageId));
        }

        public void DeactivateStageProgressBar(object stageId)
        {
            _busy.Remove(Convert.ToString(stageId));
        }

        public void ShowStageMarker(object stageId, object success)
        {
            _markers[Convert.ToString(stageId)] = Convert.ToBoolean(success) ? "done" : "failed";
        }

        public void ShowTransitionMarker(object transitionId, object result)
        {
            _markers[Convert.ToString(transitionId)] = Convert.ToString(result);
        }

        /// <summary>Prints the stages and transitions with their markers.</summary>
        public void Print(string title)
        {
            TextPrinter.Print(title, Lines());
        }

        /// <summary>A line for each stage and each transition, with its marker.</summary>
        private List<string> Lines()
        {
            var lines = new List<string>();
            foreach (XElement stage in _stages.Elements())
            {
                string id = (string)stage.Attribute("Id") ?? string.Empty;
                string text = (string)stage.Attribute("Title") ?? stage.Name.LocalName;
                string mark;
                if (_markers.TryGetValue(id, out mark)) text += "  [" + mark + "]";
                if (_busy.Contains(id)) text += "  (running)";
                lines.Add(text);
            }
            foreach (XElement t in _transitions.Elements())
            {
                string id = (string)t.Attribute("Id") ?? string.Empty;
                string text = string.Format("    {0} -> {1}", (string)t.Attribute("From"), (string)t.Attribute("To"));
                string mark;
                if (_markers.TryGetValue(id, out mark)) text += "  [" + mark + "]";
                lines.Add(text);
            }
            return lines;
        }
    }
}
