namespace org.sablecc.sablecc.parser
{
    public partial class Parser
    {
        /// <summary>
        /// Builds the grammar root when the specification holds only the leading typed list.
        /// Methods New1 to New30 share one scheme: the method number, in binary, names the sections
        /// present. Bit 0 is the leading list, bit 1 helpers, bit 2 states, bit 3 tokens and bit 4
        /// ignored tokens. For example, 13 = 0b01101 means list, states and tokens.
        /// </summary>
        private System.Collections.ArrayList New1() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            // One Pop per section present. The count must equal the number of symbols being
            // reduced, or every later reduction reads the wrong frames.
            System.Collections.ArrayList  pop1 =  Pop();

            // list1 is always a fresh instance, so AGrammar never gets a null list. When no list
            // was parsed it stays empty.
            org.sablecc.sablecc.node.TypedList  list1 =  new org.sablecc.sablecc.node.TypedList();
            {
                // Each popped frame keeps its node at index 0. A frame holding a node of another
                // type makes this cast throw InvalidCastException.
                org.sablecc.sablecc.node.TypedList  typedListNode1 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                // The popped list slot may hold null. Skipping AddAll then leaves list1 empty
                // rather than passing null on.
                if(typedListNode1 != null) 
                {
                    list1.AddAll(typedListNode1);
                }
            }
            // The AGrammar argument order is list, helpers, states, tokens, ignored tokens, then
            // two slots that every method in this family leaves null.
            org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list1, null, null, null, null, null, null);
            // The result uses the same shape as a popped frame, with the node at index 0.
            nodeArrayList1.Add(node1);
            return nodeArrayList1;
        }
        /// <summary>
        /// Helpers only (2 = 0b00010). Nothing is popped for the list, so list1 is passed on empty.
        /// </summary>
        private System.Collections.ArrayList New2() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop1 =  Pop();
            org.sablecc.sablecc.node.TypedList  list1 =  new org.sablecc.sablecc.node.TypedList();
            {
                // With no list present, pop1 holds the leftmost section, here helpers.
                org.sablecc.sablecc.node.PHelpers  node2 =   (org.sablecc.sablecc.node.PHelpers) pop1[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list1, node2, null, null, null, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// List and helpers (3 = 0b00011).
        /// </summary>
        private System.Collections.ArrayList New3() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            // Frames come off the stack right to left. The first Pop returns the rightmost section
            // and the last Pop returns the leftmost, so pop1 is the list.
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list1 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode1 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode1 != null) 
                {
                    list1.AddAll(typedListNode1);
                }
                // pop2 was popped first, so it holds the section after the list.
                org.sablecc.sablecc.node.PHelpers  node2 =   (org.sablecc.sablecc.node.PHelpers) pop2[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list1, node2, null, null, null, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// States only (4 = 0b00100), with an empty list.
        /// </summary>
        private System.Collections.ArrayList New4() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop1 =  Pop();
            org.sablecc.sablecc.node.TypedList  list1 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PStates  node2 =   (org.sablecc.sablecc.node.PStates) pop1[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list1, null, node2, null, null, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// List and states (5 = 0b00101).
        /// </summary>
        private System.Collections.ArrayList New5() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list1 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode1 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode1 != null) 
                {
                    list1.AddAll(typedListNode1);
                }
                // States occupy the third AGrammar argument, so the helpers slot between them
                // stays null.
                org.sablecc.sablecc.node.PStates  node2 =   (org.sablecc.sablecc.node.PStates) pop2[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list1, null, node2, null, null, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Helpers and states (6 = 0b00110), with an empty list.
        /// </summary>
        private System.Collections.ArrayList New6() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();
            org.sablecc.sablecc.node.TypedList  list1 =  new org.sablecc.sablecc.node.TypedList();
            {
                // Without a list, pop1 is helpers and pop2 is states, one position left of where
                // New7 finds them.
                org.sablecc.sablecc.node.PHelpers  node2 =   (org.sablecc.sablecc.node.PHelpers) pop1[0];
                org.sablecc.sablecc.node.PStates  node3 =   (org.sablecc.sablecc.node.PStates) pop2[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list1, node2, node3, null, null, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// List, helpers and states (7 = 0b00111). Three frames are popped in reverse order.
        /// </summary>
        private System.Collections.ArrayList New7() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list1 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode1 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode1 != null) 
                {
                    list1.AddAll(typedListNode1);
                }
                org.sablecc.sablecc.node.PHelpers  node2 =   (org.sablecc.sablecc.node.PHelpers) pop2[0];
                // pop3 came off the stack first, so it holds the rightmost section, states.
                org.sablecc.sablecc.node.PStates  node3 =   (org.sablecc.sablecc.node.PStates) pop3[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list1, node2, node3, null, null, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Tokens only (8 = 0b01000), with an empty list.
        /// </summary>
        private System.Collections.ArrayList New8() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop1 =  Pop();
            org.sablecc.sablecc.node.TypedList  list1 =  new org.sablecc.sablecc.node.TypedList();
            {
                // Tokens go in the fourth AGrammar argument, with helpers and states left null.
                org.sablecc.sablecc.node.PTokens  node2 =   (org.sablecc.sablecc.node.PTokens) pop1[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list1, null, null, node2, null, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// List and tokens (9 = 0b01001).
        /// </summary>
        private System.Collections.ArrayList New9() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list1 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode1 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode1 != null) 
                {
                    list1.AddAll(typedListNode1);
                }
                org.sablecc.sablecc.node.PTokens  node2 =   (org.sablecc.sablecc.node.PTokens) pop2[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list1, null, null, node2, null, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Helpers and tokens (10 = 0b01010), with an empty list.
        /// </summary>
        private System.Collections.ArrayList New10() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();
            org.sablecc.sablecc.node.TypedList  list1 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PHelpers  node2 =   (org.sablecc.sablecc.node.PHelpers) pop1[0];
                org.sablecc.sablecc.node.PTokens  node3 =   (org.sablecc.sablecc.node.PTokens) pop2[0];

                // States is absent, so the third argument stays null between helpers and tokens.
                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list1, node2, null, node3, null, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// List, helpers and tokens (11 = 0b01011).
        /// </summary>
        private System.Collections.ArrayList New11() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list1 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode1 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode1 != null) 
                {
                    list1.AddAll(typedListNode1);
                }
                org.sablecc.sablecc.node.PHelpers  node2 =   (org.sablecc.sablecc.node.PHelpers) pop2[0];
                org.sablecc.sablecc.node.PTokens  node3 =   (org.sablecc.sablecc.node.PTokens) pop3[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list1, node2, null, node3, null, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// States and tokens (12 = 0b01100), with an empty list.
        /// </summary>
        private System.Collections.ArrayList New12() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();
            org.sablecc.sablecc.node.TypedList  list1 =  new org.sablecc.sablecc.node.TypedList();
            {
                // pop1 is states here because neither list nor helpers precede it.
                org.sablecc.sablecc.node.PStates  node2 =   (org.sablecc.sablecc.node.PStates) pop1[0];
                org.sablecc.sablecc.node.PTokens  node3 =   (org.sablecc.sablecc.node.PTokens) pop2[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list1, null, node2, node3, null, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// List, states and tokens (13 = 0b01101).
        /// </summary>
        private System.Collections.ArrayList New13() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list1 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode1 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode1 != null) 
                {
                    list1.AddAll(typedListNode1);
                }
                org.sablecc.sablecc.node.PStates  node2 =   (org.sablecc.sablecc.node.PStates) pop2[0];
                org.sablecc.sablecc.node.PTokens  node3 =   (org.sablecc.sablecc.node.PTokens) pop3[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list1, null, node2, node3, null, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Helpers, states and tokens (14 = 0b01110), with an empty list. Three frames are popped
        /// and none of them is a list.
        /// </summary>
        private System.Collections.ArrayList New14() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();
            org.sablecc.sablecc.node.TypedList  list1 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PHelpers  node2 =   (org.sablecc.sablecc.node.PHelpers) pop1[0];
                org.sablecc.sablecc.node.PStates  node3 =   (org.sablecc.sablecc.node.PStates) pop2[0];
                org.sablecc.sablecc.node.PTokens  node4 =   (org.sablecc.sablecc.node.PTokens) pop3[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list1, node2, node3, node4, null, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// List, helpers, states and tokens (15 = 0b01111). Four pops, the longest form without
        /// ignored tokens.
        /// </summary>
        private System.Collections.ArrayList New15() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list1 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode1 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode1 != null) 
                {
                    list1.AddAll(typedListNode1);
                }
                org.sablecc.sablecc.node.PHelpers  node2 =   (org.sablecc.sablecc.node.PHelpers) pop2[0];
                org.sablecc.sablecc.node.PStates  node3 =   (org.sablecc.sablecc.node.PStates) pop3[0];
                // pop4 was the first frame popped and holds the rightmost section.
                org.sablecc.sablecc.node.PTokens  node4 =   (org.sablecc.sablecc.node.PTokens) pop4[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list1, node2, node3, node4, null, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Ignored tokens only (16 = 0b10000), with an empty list.
        /// </summary>
        private System.Collections.ArrayList New16() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop1 =  Pop();
            org.sablecc.sablecc.node.TypedList  list1 =  new org.sablecc.sablecc.node.TypedList();
            {
                // Ignored tokens go in the fifth AGrammar argument. The first four stay empty or
                // null.
                org.sablecc.sablecc.node.PIgnTokens  node2 =   (org.sablecc.sablecc.node.PIgnTokens) pop1[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list1, null, null, null, node2, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// List and ignored tokens (17 = 0b10001).
        /// </summary>
        private System.Collections.ArrayList New17() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list1 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode1 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode1 != null) 
                {
                    list1.AddAll(typedListNode1);
                }
                org.sablecc.sablecc.node.PIgnTokens  node2 =   (org.sablecc.sablecc.node.PIgnTokens) pop2[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list1, null, null, null, node2, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Helpers and ignored tokens (18 = 0b10010), with an empty list.
        /// </summary>
        private System.Collections.ArrayList New18() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();
            org.sablecc.sablecc.node.TypedList  list1 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PHelpers  node2 =   (org.sablecc.sablecc.node.PHelpers) pop1[0];
                org.sablecc.sablecc.node.PIgnTokens  node3 =   (org.sablecc.sablecc.node.PIgnTokens) pop2[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list1, node2, null, null, node3, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// List, helpers and ignored tokens (19 = 0b10011).
        /// </summary>
        private System.Collections.ArrayList New19() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list1 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode1 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode1 != null) 
                {
                    list1.AddAll(typedListNode1);
                }
                org.sablecc.sablecc.node.PHelpers  node2 =   (org.sablecc.sablecc.node.PHelpers) pop2[0];
                org.sablecc.sablecc.node.PIgnTokens  node3 =   (org.sablecc.sablecc.node.PIgnTokens) pop3[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list1, node2, null, null, node3, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// States and ignored tokens (20 = 0b10100), with an empty list.
        /// </summary>
        private System.Collections.ArrayList New20() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();
            org.sablecc.sablecc.node.TypedList  list1 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PStates  node2 =   (org.sablecc.sablecc.node.PStates) pop1[0];
                org.sablecc.sablecc.node.PIgnTokens  node3 =   (org.sablecc.sablecc.node.PIgnTokens) pop2[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list1, null, node2, null, node3, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// List, states and ignored tokens (21 = 0b10101).
        /// </summary>
        private System.Collections.ArrayList New21() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list1 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode1 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode1 != null) 
                {
                    list1.AddAll(typedListNode1);
                }
                org.sablecc.sablecc.node.PStates  node2 =   (org.sablecc.sablecc.node.PStates) pop2[0];
                org.sablecc.sablecc.node.PIgnTokens  node3 =   (org.sablecc.sablecc.node.PIgnTokens) pop3[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list1, null, node2, null, node3, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Helpers, states and ignored tokens (22 = 0b10110), with an empty list.
        /// </summary>
        private System.Collections.ArrayList New22() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();
            org.sablecc.sablecc.node.TypedList  list1 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PHelpers  node2 =   (org.sablecc.sablecc.node.PHelpers) pop1[0];
                org.sablecc.sablecc.node.PStates  node3 =   (org.sablecc.sablecc.node.PStates) pop2[0];
                // node4 is ignored tokens, passed fifth, while the tokens slot stays null.
                org.sablecc.sablecc.node.PIgnTokens  node4 =   (org.sablecc.sablecc.node.PIgnTokens) pop3[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list1, node2, node3, null, node4, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// List, helpers, states and ignored tokens (23 = 0b10111).
        /// </summary>
        private System.Collections.ArrayList New23() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list1 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode1 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode1 != null) 
                {
                    list1.AddAll(typedListNode1);
                }
                org.sablecc.sablecc.node.PHelpers  node2 =   (org.sablecc.sablecc.node.PHelpers) pop2[0];
                org.sablecc.sablecc.node.PStates  node3 =   (org.sablecc.sablecc.node.PStates) pop3[0];
                org.sablecc.sablecc.node.PIgnTokens  node4 =   (org.sablecc.sablecc.node.PIgnTokens) pop4[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list1, node2, node3, null, node4, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Tokens and ignored tokens (24 = 0b11000), with an empty list.
        /// </summary>
        private System.Collections.ArrayList New24() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();
            org.sablecc.sablecc.node.TypedList  list1 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PTokens  node2 =   (org.sablecc.sablecc.node.PTokens) pop1[0];
                org.sablecc.sablecc.node.PIgnTokens  node3 =   (org.sablecc.sablecc.node.PIgnTokens) pop2[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list1, null, null, node2, node3, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// List, tokens and ignored tokens (25 = 0b11001).
        /// </summary>
        private System.Collections.ArrayList New25() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list1 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode1 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode1 != null) 
                {
                    list1.AddAll(typedListNode1);
                }
                org.sablecc.sablecc.node.PTokens  node2 =   (org.sablecc.sablecc.node.PTokens) pop2[0];
                org.sablecc.sablecc.node.PIgnTokens  node3 =   (org.sablecc.sablecc.node.PIgnTokens) pop3[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list1, null, null, node2, node3, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Helpers, tokens and ignored tokens (26 = 0b11010), with an empty list.
        /// </summary>
        private System.Collections.ArrayList New26() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();
            org.sablecc.sablecc.node.TypedList  list1 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PHelpers  node2 =   (org.sablecc.sablecc.node.PHelpers) pop1[0];
                org.sablecc.sablecc.node.PTokens  node3 =   (org.sablecc.sablecc.node.PTokens) pop2[0];
                org.sablecc.sablecc.node.PIgnTokens  node4 =   (org.sablecc.sablecc.node.PIgnTokens) pop3[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list1, node2, null, node3, node4, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// List, helpers, tokens and ignored tokens (27 = 0b11011).
        /// </summary>
        private System.Collections.ArrayList New27() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list1 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode1 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode1 != null) 
                {
                    list1.AddAll(typedListNode1);
                }
                org.sablecc.sablecc.node.PHelpers  node2 =   (org.sablecc.sablecc.node.PHelpers) pop2[0];
                org.sablecc.sablecc.node.PTokens  node3 =   (org.sablecc.sablecc.node.PTokens) pop3[0];
                org.sablecc.sablecc.node.PIgnTokens  node4 =   (org.sablecc.sablecc.node.PIgnTokens) pop4[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list1, node2, null, node3, node4, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// States, tokens and ignored tokens (28 = 0b11100), with an empty list.
        /// </summary>
        private System.Collections.ArrayList New28() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();
            org.sablecc.sablecc.node.TypedList  list1 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PStates  node2 =   (org.sablecc.sablecc.node.PStates) pop1[0];
                org.sablecc.sablecc.node.PTokens  node3 =   (org.sablecc.sablecc.node.PTokens) pop2[0];
                org.sablecc.sablecc.node.PIgnTokens  node4 =   (org.sablecc.sablecc.node.PIgnTokens) pop3[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list1, null, node2, node3, node4, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// List, states, tokens and ignored tokens (29 = 0b11101).
        /// </summary>
        private System.Collections.ArrayList New29() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list1 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode1 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode1 != null) 
                {
                    list1.AddAll(typedListNode1);
                }
                org.sablecc.sablecc.node.PStates  node2 =   (org.sablecc.sablecc.node.PStates) pop2[0];
                org.sablecc.sablecc.node.PTokens  node3 =   (org.sablecc.sablecc.node.PTokens) pop3[0];
                org.sablecc.sablecc.node.PIgnTokens  node4 =   (org.sablecc.sablecc.node.PIgnTokens) pop4[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list1, null, node2, node3, node4, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Helpers, states, tokens and ignored tokens (30 = 0b11110). Four pops, all of them
        /// sections, with an empty list.
        /// </summary>
        private System.Collections.ArrayList New30() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();
            // list1 stays empty in this method because no frame here is a list.
            org.sablecc.sablecc.node.TypedList  list1 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PHelpers  node2 =   (org.sablecc.sablecc.node.PHelpers) pop1[0];
                org.sablecc.sablecc.node.PStates  node3 =   (org.sablecc.sablecc.node.PStates) pop2[0];
                org.sablecc.sablecc.node.PTokens  node4 =   (org.sablecc.sablecc.node.PTokens) pop3[0];
                org.sablecc.sablecc.node.PIgnTokens  node5 =   (org.sablecc.sablecc.node.PIgnTokens) pop4[0];

                // Every section slot except the list is filled, and the final two arguments are
                // still null.
                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list1, node2, node3, node4, node5, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
    }
}
