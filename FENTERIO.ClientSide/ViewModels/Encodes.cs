namespace FENTERIO.ClientSide.ViewModels
{
    /// <summary>
    /// A key word found in the chat text: where it stands (position) and its reply code (code).
    /// </summary>
    public struct Encodes
    {
        public int position;
        public string code;
    }
}
