namespace QuaneniaSoftware.Windows.Controls.Ribbon.Input {
	
	/// <summary>
	/// Specifies the action a value command is asked to carry out.
	/// </summary>
	public enum ValueCommandParameterAction {
		
		/// <summary>
		/// The value is committed.
		/// </summary>
		Commit,
		
		/// <summary>
		/// The preview value is shown live, without committing it.
		/// </summary>
		Preview,
		
		/// <summary>
		/// A live preview is cancelled and the committed value restored.
		/// </summary>
		CancelPreview,
	}
}
