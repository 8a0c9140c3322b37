namespace Terminal {
    public delegate void NotificationHandler(object p0, ToolStripSelectionEventArgs p1);
    public delegate void VoidCallback();
    public delegate void NamedBufferHandler(string p0, byte[] p1, int p2, int p3);
    /// <summary>
    /// Returns a new array rather than filling the input, so callers must use the result.
    /// </summary>
    public delegate byte[] BufferTransform(byte[] p0, int p1);
    public delegate void TextCallback(string p0);
    public delegate void LogHandler(string p0);
    public delegate void BufferConsumer(byte[] p0);
    /// <summary>
    /// Parameter roles are unnamed; buffer plus two ints, likely offset and count, is only shown by
    /// the signature.
    /// </summary>
    public delegate void BufferWriteHandler(byte[] p0, int p1, int p2);
    public delegate void CompletionCallback();

}
