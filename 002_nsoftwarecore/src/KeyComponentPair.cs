/*
 * Holds two key components in constructor order and returns each unchanged through its own getter.
 */
namespace nsoftware.core {
	internal class KeyComponentPair : IKeyComponentSet {
		
		private KeyComponent first = null;
		private KeyComponent second = null;
		
		/// <summary>
		/// Neither argument is checked, so nulls are stored as given.
		/// </summary>
		public KeyComponentPair(KeyComponent firstComponent, KeyComponent secondComponent) 
		{
			first = firstComponent;
			second = secondComponent;
		}
		public KeyComponent GetFirst() {
	    	return  first;
    	}
		public KeyComponent GetSecond() {
	    	return  second;
    	}
	}
}
