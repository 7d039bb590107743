using System.Collections.Generic;

namespace fireworks
{
    /// <summary>
    /// A fixed number of items, made up front: Get makes a free node active, Return frees it again.
    /// ActiveNodes may be walked while nodes are got and returned.
    /// </summary>
    public class Pool<T> where T : new()
    {
        /// <summary>
        /// Index is the node's place in the active list. Get and Return keep it current.
        /// </summary>
        public class Node
        {
            public readonly T Item;
            internal int Index;

            internal Node(T item)
            {
                Item = item;
            }
        }

        private Node[] m_allNodes;
        private List<Node> m_activeNodes;
        private Stack<Node> m_freeNodes;

        public Pool(int capacity)
        {
            m_allNodes = new Node[capacity];
            m_activeNodes = new List<Node>(capacity);
            m_freeNodes = new Stack<Node>(capacity);
            for (int i = 0; i < capacity; i++)
            {
                // Every item is made here, once, and then reused. The pool never creates or drops
                // items afterwards.
                m_allNodes[i] = new Node(new T());
                m_freeNodes.Push(m_allNodes[i]);
            }
        }

        public IEnumerable<Node> AllNodes
        {
            get { return m_allNodes; }
        }

        /// <summary>
        /// Walks the active nodes from the last to the first. Return puts the last node in the place
        /// of the returned one, and that node has been walked already; Get adds after it, so a node
        /// got during the walk is not walked until the next one.
        /// </summary>
        public IEnumerable<Node> ActiveNodes
        {
            get
            {
                for (int i = m_activeNodes.Count - 1; i >= 0; i--)
                    yield return m_activeNodes[i];
            }
        }

        public int ActiveCount
        {
            get { return m_activeNodes.Count; }
        }

        public int AvailableCount
        {
            get { return m_freeNodes.Count; }
        }

        public Node Get()
        {
            // If no node is free, Pop on the empty stack throws, so callers check AvailableCount
            // first.
            Node node = m_freeNodes.Pop();
            node.Index = m_activeNodes.Count;
            m_activeNodes.Add(node);
            return node;
        }

        public void Return(Node node)
        {
            // This removes the node by swapping it with the last one, so the order of the active
            // list is not kept. For example, returning a from [a, b, c] leaves [c, b], with
            // c.Index 0. The node must be active in this pool.
            Node last = m_activeNodes[m_activeNodes.Count - 1];
            m_activeNodes[node.Index] = last;
            last.Index = node.Index;
            m_activeNodes.RemoveAt(m_activeNodes.Count - 1);
            m_freeNodes.Push(node);
        }
    }
}
