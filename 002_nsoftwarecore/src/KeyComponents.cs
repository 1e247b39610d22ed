/*
 * Stores a primary and a secondary key component, set only by the constructor and read back by
 * getters; ExtendedKeyComponents builds on it.
 */
namespace nsoftware.core {
	internal class KeyComponents : IKeyComponentSet {
		
		private KeyComponent primary = null;
		private KeyComponent secondary = null;
		
		public KeyComponents(KeyComponent primaryComponent, KeyComponent secondaryComponent) 
		{
			primary = primaryComponent;
			secondary = secondaryComponent;
		}
		public KeyComponent GetPrimary() {
	    	return  primary;
    	}
		public KeyComponent GetSecondary() {
	    	return  secondary;
    	}
	}
}
