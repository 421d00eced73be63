namespace RalbeTec.ILLiad.Client
{
    /// <summary>
    /// What the dashboard's refresh worker reports as progress: which part of the dashboard the data is for,
    /// and the data read for it (a DataSet of statuses and flags, the system alerts table or a report).
    /// </summary>
    public class RefreshProgressPacket
    {
        public enum ProgressPacketType
        {
            BorrowingStatus,
            DocDelStatus,
            LendingStatus,
            System,
            Report
        }

        public RefreshProgressPacket(ProgressPacketType packetType, object data)
        {
            PacketType = packetType;
            Data = data;
        }

        public ProgressPacketType PacketType { get; private set; }

        public object Data { get; private set; }
    }
}
