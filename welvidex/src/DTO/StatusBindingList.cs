using System.ComponentModel;

namespace welvidex.DTO
{
    /// <summary>
    /// The states of a supply file, in the order of the tabs.
    /// </summary>
    public enum StatoTabFileItem
    {
        daControllare,
        errate,
        daConfermare,
        daFirmare,
        firmato
    }

    /// <summary>
    /// The list of the files in one state.
    /// </summary>
    public class StatusBindingList<T> : BindingList<T>
    {
        public StatusBindingList(StatoTabFileItem stato)
        {
            Stato = stato;
        }

        public StatoTabFileItem Stato { get; private set; }
    }
}
