namespace JalsaTia.Scripts
{
    /// <summary>
    /// The life cycle every panel and panel item goes through: Init and InitEvent once, OnShow and
    /// OnHide each time it is shown or hidden, OnBack when the user comes back to it, OnDestroy and
    /// Dispose at the end.
    /// </summary>
    public interface IPanel
    {
        void Init();

        void InitEvent();

        void OnShow();

        void OnHide();

        void OnBack();

        void OnDestroy();

        void Dispose();
    }
}
