// Stand-in for the billing service's purchase button (UnityEngine.Purchasing): no store is reached.
// A press of the Button beside it is answered unpaid, so onPurchaseFailed fires; only a test's own
// call sets paid, and then onPurchaseComplete fires. Engine.Reset clears it.
using UnityEngine.Events;
using UnityEngine.UI;

namespace UnityEngine.Purchasing
{
    [RequireComponent(typeof(Button))]
    public class IAPButton : MonoBehaviour
    {
        internal static bool paid;

        public string productId;
        public UnityEvent onPurchaseComplete = new UnityEvent();
        public UnityEvent onPurchaseFailed = new UnityEvent();

        internal override void Eklendi() => GetComponent<Button>().onClick.AddListener(Satinal);

        void Satinal()
        {
            Debug.Log("Billing: " + productId + (paid ? " paid" : " unpaid"));
            (paid ? onPurchaseComplete : onPurchaseFailed).Invoke();
        }
    }
}
