/*
 * Stores eight key components set once in the constructor, handing two to the base class and
 * keeping six in its own fields with one getter each.
 */
namespace nsoftware.core {
	internal class ExtendedKeyComponents : KeyComponents {
		
		private KeyComponent component1 = null;
		private KeyComponent component3 = null;
		private KeyComponent component4 = null;
		private KeyComponent component5 = null;
		private KeyComponent component6 = null;
		private KeyComponent component7 = null;
		
		/// <summary>
		/// value0 becomes the base primary and value2 the base secondary, read through GetPrimary
		/// and GetSecondary; other arguments go to like-numbered fields, nulls included.
		/// </summary>
		public ExtendedKeyComponents(KeyComponent value0, KeyComponent value1, KeyComponent value2, KeyComponent value3, KeyComponent value4, 
		               KeyComponent value5, KeyComponent value6, KeyComponent value7) : 
				base(value0, value2)
		{
			component1 = value1;
			component3 = value3;
			component4 = value4;
			component5 = value5;
			component6 = value6;
			component7 = value7;
		}
			
		public KeyComponent GetComponent1() {
	    	return  component1;
    	}
    	public KeyComponent GetComponent3() {
	    	return  component3;
    	}
    	public KeyComponent GetComponent4() {
	    	return  component4;
    	}
    	public KeyComponent GetComponent5() {
	    	return  component5;
    	}
    	public KeyComponent GetComponent6() {
	    	return  component6;
    	}
    	public KeyComponent GetComponent7() {
	    	return  component7;
    	}
	}
}
