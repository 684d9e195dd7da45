/*
 * Windows Forms tree node that carries two public string fields, both null until a caller assigns
 * them.
 */
using System.Windows.Forms;

namespace NetBrowserWand
{
    public class TTreeNodeVeicolo : TreeNode
    {
        public string m_sVeiCod = null;
        public string m_sVeiDescr = null;

        public TTreeNodeVeicolo(string text) : base (text)
        {
        
        }
        public TTreeNodeVeicolo() { }
       
        /// <summary>
        /// Returns the same constant for every node, whatever its Text or fields hold.
        /// </summary>
        public override string ToString()
        {
            return "Nodooo";
        }
    }
}
