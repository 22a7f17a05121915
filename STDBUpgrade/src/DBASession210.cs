namespace Ixlano.ST
{
    /// <summary>
    /// The tblSession layout of schema version 2.1, which is the same as version 2.0's.
    /// </summary>
    public class DBASession210 : DBASession200
    {
        public DBASession210(string ConnectionString) : base(ConnectionString)
        {
        }
    }
}
