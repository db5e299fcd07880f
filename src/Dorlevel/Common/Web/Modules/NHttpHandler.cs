namespace Dorlevel.Common.Web.Modules
{
    /// <summary>
    /// One registration: the normalized path, the IHttpHandler type, and the method it answers.
    /// </summary>
    internal class NHttpHandler
    {
        #region public members

        public NHttpMethod Method { get; set; }

        public string Path { get; set; }

        public System.Type Type { get; set; }

        #endregion
    }
}
