namespace QuaneniaSoftware.Windows.Controls.Docking {

    /// <summary>
    /// Specifies a direction.
    /// </summary>
    public enum Direction {
        /// <summary>
        /// No direction or an unknown direction.
        /// </summary>
        None,
        /// <summary>
        /// Left.
        /// </summary>
        Left,
        /// <summary>
        /// Right.
        /// </summary>
        Right,
        /// <summary>
        /// Top.
        /// </summary>
        Top,
        /// <summary>
        /// Bottom.
        /// </summary>
        Bottom,
        /// <summary>
        /// Content.
        /// </summary>
        Content,
    }
}
