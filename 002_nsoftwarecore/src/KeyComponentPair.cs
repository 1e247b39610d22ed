namespace nsoftware.core {
	/// <summary>
	/// Immutable pair of components; null arguments are accepted and returned unchanged by the
	/// getters.
	/// </summary>
	internal class KeyComponentPair : ibr20ad {
		
		private ibr20cz first = null;
		private ibr20cz second = null;
		
		public KeyComponentPair(ibr20cz firstComponent, ibr20cz secondComponent) 
		{
			first = firstComponent;
			second = secondComponent;
		}
		public ibr20cz GetFirst() {
	    	return  first;
    	}
		public ibr20cz GetSecond() {
	    	return  second;
    	}
	}
}
