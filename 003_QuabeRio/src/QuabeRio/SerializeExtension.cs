namespace QuabeRio
{
    /// <summary>
    /// value.Serialize(): the JSON of Global.Serialize, called on the value.
    /// </summary>
    public static class SerializeExtension
    {
        public static string Serialize(this object o) { return Global.Serialize(o); }
    }
}
