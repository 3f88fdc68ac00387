/*
 * Pairs a numeric state with an ArrayList of nodes, stored by reference.
 */
namespace Ebnf.parser {
	using System.Collections;
	
	class State {
		internal int state;
		
		internal ArrayList nodes;
		
		internal State(int state, ArrayList nodes) {
			this.state = state;
			this.nodes = nodes;
		}
	}
}
