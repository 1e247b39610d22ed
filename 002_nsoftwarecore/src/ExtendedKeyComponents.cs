namespace nsoftware.core {
	internal class ExtendedKeyComponents : KeyComponents {
		
		private ibr20cz component1 = null;
		private ibr20cz component3 = null;
		private ibr20cz component4 = null;
		private ibr20cz component5 = null;
		private ibr20cz component6 = null;
		private ibr20cz component7 = null;
		
		/// <summary>
		/// value0 and value2 go to the base as primary and secondary, so GetPrimary returns value0
		/// and GetSecondary returns value2; no component2 field exists here.
		/// </summary>
		public ExtendedKeyComponents(ibr20cz value0, ibr20cz value1, ibr20cz value2, ibr20cz value3, ibr20cz value4, 
		               ibr20cz value5, ibr20cz value6, ibr20cz value7) : 
				base(value0, value2)
		{
			// The remaining six values are kept in argument order, each readable through the
			// getter with the matching number.
			component1 = value1;
			component3 = value3;
			component4 = value4;
			component5 = value5;
			component6 = value6;
			component7 = value7;
		}
			
		public ibr20cz GetComponent1() {
	    	return  component1;
    	}
    	public ibr20cz GetComponent3() {
	    	return  component3;
    	}
    	public ibr20cz GetComponent4() {
	    	return  component4;
    	}
    	public ibr20cz GetComponent5() {
	    	return  component5;
    	}
    	public ibr20cz GetComponent6() {
	    	return  component6;
    	}
    	public ibr20cz GetComponent7() {
	    	return  component7;
    	}
	}
}
