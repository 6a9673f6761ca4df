/*
 * Enum values run from 0 to 3 in declaration order, so reordering them changes what is serialized.
 */
namespace RentaBex.PlayReal.Samples.Domain.Message
{
    public enum MessageType
    {
        RoundEnded,
        SelectDices,
        RollDices,
        NextPlayer
    }
}
