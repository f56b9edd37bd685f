using System;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
    /// <summary>
    /// The light form of a document that lists and viewers carry: where its file is and which cabinet holds it.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComVisible(false), Serializable]
    public class SlimDocument : ISlimDocument
    {
        public SlimDocument(string id, string path, int cabinetid, string type)
        {
            ID = id;
            Path = path;
            CabinetID = cabinetid;
            Type = type;
        }

        public int CabinetID { get; set; }
        public string ID { get; set; }
        public string Path { get; set; }
        public string Type { get; set; }
        public string State { get; set; }
    }
}
