using System;
namespace Belvevik
{
    /// Cardsoft card record, stored in ELTANEX.Tables.cards
    [Serializable] public class ClsCard { }
}
