/*
 * Byte-backed enums whose members carry explicit numbers, so each member's value stays fixed if
 * members are added or reordered.
 */
namespace Melteria.Ris.Enums
{
    public enum PaymentTypeEnum : byte
    {
        Cash = 1
    }

    public enum StudyStatus : byte
    {
        Scheduled = 1,
        Ready = 5
    }

    public enum ReservationPaymentStatusEnum : byte
    {
        Pending = 0,
        Paid = 1
    }
}

namespace Melteria.Masterdata.Enums
{
    public enum InputTypeEnum : byte
    {
        Text = 1
    }
}
