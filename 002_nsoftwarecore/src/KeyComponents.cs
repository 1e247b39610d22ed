namespace nsoftware.core {
	internal class KeyComponents : ibr20ad {
		
		private ibr20cz primary = null;
		private ibr20cz secondary = null;
		
		/// <summary>
		/// Stores both components as given with no checks, so either may be null.
		/// </summary>
		public KeyComponents(ibr20cz primaryComponent, ibr20cz secondaryComponent) 
		{
			primary = primaryComponent;
			secondary = secondaryComponent;
		}
		public ibr20cz GetPrimary() {
	    	return  primary;
    	}
		public ibr20cz GetSecondary() {
	    	return  secondary;
    	}
	}
}
