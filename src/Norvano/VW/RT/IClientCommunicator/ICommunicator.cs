namespace Norvano.VW.RT.IClientCommunicator
{
    /// <summary>
    /// The client communicator that ClientService is.
    /// </summary>
    public interface ICommunicator
    {
    }
}
