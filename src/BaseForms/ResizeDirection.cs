namespace BaseForms {
    /// <summary>
    /// The edge or corner of the borderless base form that a mouse-down resizes from.
    /// </summary>
    public enum ResizeDirection {
        None,
        Left,
        TopLeft,
        Top,
        TopRight,
        Right,
        BottomRight,
        Bottom,
        BottomLeft
    }
}
