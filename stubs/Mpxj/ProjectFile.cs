// Stand-in for net.sf.mpxj.ProjectFile and TaskContainer (MPXJ), read from a Microsoft Project XML file.
// Only the members the program calls.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace net.sf.mpxj
{
    public class ProjectFile
    {
        readonly TaskContainer _tasks = new TaskContainer();

        internal ProjectFile(XDocument xml)
        {
            XNamespace ns = xml.Root.Name.Namespace;
            // Custom fields are named (Text1, Number2, Start3, ...) by the project's extended attribute definitions.
            var fieldNames = xml.Root.Elements(ns + "ExtendedAttributes").Elements(ns + "ExtendedAttribute")
                .ToDictionary(e => (string)e.Element(ns + "FieldID"), e => (string)e.Element(ns + "FieldName"));
            foreach (XElement task in xml.Root.Elements(ns + "Tasks").Elements(ns + "Task"))
            {
                _tasks.Add(new Task(task, fieldNames));
            }
        }

        public TaskContainer getTasks()
        {
            return _tasks;
        }
    }

    /// <summary>
    /// The tasks in file order; the first is the project summary task.
    /// </summary>
    public class TaskContainer
    {
        readonly List<Task> _tasks = new List<Task>();

        internal void Add(Task task)
        {
            _tasks.Add(task);
        }

        public int size()
        {
            return _tasks.Count;
        }

        public Task get(int index)
        {
            return _tasks[index];
        }
    }
}
