using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Xml.Linq;
using WrappedLibraryWPF.Events;
using WrappedLibraryWPF.Model;

namespace WrappedLibraryWPF
{
    /// <summary>
    /// The workflow designer (WPF, not run here): holds the stages and transitions as XML
    /// (Settings_Stages / Settings_Transitions), lists them and shows run markers.
    /// Stage elements carry Id, Title and Options attributes; transitions From, To and Id.
    /// </summary>
    public class Workflow_Layout : UserControl
    {
        private readonly StackPanel _panel = new StackPanel();
        private readonly Dictionary<string, string> _markers = new Dictionary<string, string>();
        private readonly HashSet<string> _busy = new HashSet<string>();
        private XElement _stages = new XElement("Stages");
        private XElement _transitions = new XElement("Transitions");

        public Workflow_Layout()
        {
            Content = new ScrollViewer { Content = _panel };
        }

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
            Redraw();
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
            Redraw();
            ChangesMade?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Lets the host edit a stage's title and options (StageEditing may cancel).</summary>
        private void EditStage(XElement stage)
        {
            string id = (string)stage.Attribute("Id") ?? string.Empty;
            Tuple<string, string>[] sources = _transitions.Elements()
                .Where(t => (string)t.Attribute("To") == id)
                .Select(t => (string)t.Attribute("From"))
                .Select(from => Tuple.Create(from, (string)_stages.Elements().FirstOrDefault(x => (string)x.Attribute("Id") == from)?.Attribute("Title") ?? from))
                .ToArray();
            var args = new StageEditEventArgs(id, (string)stage.Attribute("Title"), (string)stage.Attribute("Options"), sources);
            StageEditing?.Invoke(this, args);
            if (args.Cancel)
            {
                return;
            }
            stage.SetAttributeValue("Title", args.StageTitle ?? string.Empty);
            stage.SetAttributeValue("Options", args.OtherOptions ?? string.Empty);
            Redraw();
            ChangesMade?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Asks the host for the actions of a transition (from the transitions list).</summary>
        private void RequestActions(string transitionId, bool isNew)
        {
            ActionRequesting?.Invoke(this, new TransitionEvent(transitionId, isNew, new TransitionActions()));
        }

        public void RemoveMarkers()
        {
            _markers.Clear();
            _busy.Clear();
            Redraw();
        }

        public void ActivateStageProgressBar(object stageId)
        {
            _busy.Add(Convert.ToString(stageId));
            Redraw();
        }

        public void DeactivateStageProgressBar(object stageId)
        {
            _busy.Remove(Convert.ToString(stageId));
            Redraw();
        }

        public void ShowStageMarker(object stageId, object success)
        {
            _markers[Convert.ToString(stageId)] = Convert.ToBoolean(success) ? "done" : "failed";
            Redraw();
        }

        public void ShowTransitionMarker(object transitionId, object result)
        {
            _markers[Convert.ToString(transitionId)] = Convert.ToString(result);
            Redraw();
        }

        public void Print(string title)
        {
            var dlg = new PrintDialog();
            if (dlg.ShowDialog() == true)
            {
                dlg.PrintVisual(this, title);
            }
        }

        private void Redraw()
        {
            _panel.Children.Clear();
            foreach (XElement stage in _stages.Elements())
            {
                string id = (string)stage.Attribute("Id") ?? string.Empty;
                string text = (string)stage.Attribute("Title") ?? stage.Name.LocalName;
                string mark;
                if (_markers.TryGetValue(id, out mark)) text += "  [" + mark + "]";
                if (_busy.Contains(id)) text += "  (running)";
                var block = new TextBlock { Text = text, FontWeight = FontWeights.Bold, Margin = new Thickness(4) };
                XElement current = stage;
                block.MouseLeftButtonDown += (s, e) => { if (e.ClickCount == 2) EditStage(current); };
                _panel.Children.Add(block);
            }
            foreach (XElement t in _transitions.Elements())
            {
                string id = (string)t.Attribute("Id") ?? string.Empty;
                string text = string.Format("{0} -> {1}", (string)t.Attribute("From"), (string)t.Attribute("To"));
                string mark;
                if (_markers.TryGetValue(id, out mark)) text += "  [" + mark + "]";
                var line = new TextBlock { Text = text, Foreground = Brushes.DimGray, Margin = new Thickness(16, 2, 4, 2) };
                line.MouseLeftButtonUp += (s, e) => RequestActions(id, false);
                _panel.Children.Add(line);
            }
        }
    }
}
