// Stand-in for MapPoint, the host program: its menu of add-in commands and its active map's views.
using System;
using System.Collections.Generic;

namespace MapPoint
{
    public class Application
    {
        public Map ActiveMap;

        public List<(string Label, string Method, object Target)> Commands = new();

        public void AddCommand(string label, string method, object target)
        {
            Commands.Add((label, method, target));
        }

        public void RemoveCommands(object target)
        {
            Commands.RemoveAll(c => c.Target == target);
        }

        // Chooses a menu command: calls its method on its target by name, as the host does.
        public void RunCommand(string label)
        {
            var command = Commands.Find(c => c.Label == label);
            command.Target.GetType().GetMethod(command.Method).Invoke(command.Target, null);
        }
    }

    public class Map
    {
        // The view showing, in the list of views shown.
        public LinkedListNode<string> View;

        public Map(params string[] views)
        {
            View = new LinkedList<string>(views).Last;
        }

        public void GoBack()
        {
            View = View.Previous ?? throw new InvalidOperationException();
        }

        public void GoForward()
        {
            View = View.Next ?? throw new InvalidOperationException();
        }
    }
}
