/*
 * A tree node that can also be walked as a dictionary enumerator. Entry, Key and Value give the
 * node's own key/value pair, while MoveNext, Current and Reset step through its direct child
 * nodes.
 */
using System.Windows.Forms;
using System.Collections;

namespace IXVONO.Controls
{
    public class ICTreeNode : TreeNode, IDictionaryEnumerator
    {
        private DictionaryEntry _nodeEntry;
        private IEnumerator _enumerator;
        private bool _started;


        #region fields & properties

        /// <summary>
        ///  Our node's key value.
        /// </summary>
        public string NodeKey
        {
            // Throws NullReferenceException while no key has been set, because the entry's Key
            // starts as null.
            get { return _nodeEntry.Key.ToString(); }
            set { _nodeEntry.Key = value; }
        }

        /// <summary>
        ///  Our node's value.
        /// </summary>
        public object NodeValue
        {
            get { return _nodeEntry.Value; }
            set { _nodeEntry.Value = value; }
        }

        System.Collections.DictionaryEntry IDictionaryEnumerator.Entry
        {
            get { return _nodeEntry; }
        }

        object IDictionaryEnumerator.Key
        {
            get { return _nodeEntry.Key; }
        }

        object IDictionaryEnumerator.Value
        {
            get { return _nodeEntry.Value; }
        }

        object System.Collections.IEnumerator.Current
        {
            // Current is the child node at the enumerator's position, not this node's own entry.
            get { return _enumerator.Current; }
        }

        #endregion


        #region constructor

        public ICTreeNode()
        {
            // The enumerator is recreated on the first MoveNext after construction or Reset,
            // so it sees the current children.
            _enumerator = this.Nodes.GetEnumerator();
        }

        #endregion


        #region methods


        bool System.Collections.IEnumerator.MoveNext()
        {
            if (!_started)
            {
                _enumerator = this.Nodes.GetEnumerator();
                _started = true;
            }
            return _enumerator.MoveNext();
        }

        void System.Collections.IEnumerator.Reset()
        {
            // Clearing _started makes the next MoveNext take a fresh enumerator, so it sees
            // children added or removed since.
            _enumerator.Reset();
            _started = false;
        }

        #endregion
    }

}
