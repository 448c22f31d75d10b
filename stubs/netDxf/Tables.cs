// Stand-in for the netDxf library (not served): Block, Layer and VPort as frm_main.AddDXFElem and
// DXF_Exp use them; DxfDocument.Save writes them.
using System.Collections.Generic;
using netDxf.Entities;

namespace netDxf.Blocks
{
    public class Block
    {
        public Block(string name) { Name = name; }
        public string Name { get; }
        public List<EntityObject> Entities { get; } = new List<EntityObject>();
    }
}

namespace netDxf.Tables
{
    public class Layer
    {
        public Layer(string name) { Name = name; }
        public string Name { get; }
    }

    public class VPort
    {
        internal VPort(string name) { Name = name; }
        public string Name { get; }
        public double ViewHeight { get; set; }
    }
}
