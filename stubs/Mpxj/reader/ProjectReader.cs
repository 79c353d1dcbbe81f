// Stand-in for net.sf.mpxj.reader.ProjectReader and ProjectReaderUtility (MPXJ).
// It reads Microsoft Project XML files only; the binary .mpp format is refused with an error saying so.
using System.Xml;
using System.Xml.Linq;

namespace net.sf.mpxj.reader
{
    public static class ProjectReaderUtility
    {
        public static ProjectReader getProjectReader(string fileName)
        {
            return new ProjectReader();
        }
    }

    public class ProjectReader
    {
        public ProjectFile read(string fileName)
        {
            try
            {
                return new ProjectFile(XDocument.Load(fileName));
            }
            catch (XmlException ex)
            {
                throw new XmlException("'" + fileName + "' is not a Microsoft Project XML file. Binary .mpp files can't be read: save the project from Microsoft Project as XML (*.xml) and open that file.", ex);
            }
        }
    }
}
