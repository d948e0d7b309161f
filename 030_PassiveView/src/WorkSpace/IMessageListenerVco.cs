/*
 * Lets a consumer push a Message into a view, which cannot be read back.
 */
namespace PassiveView.WorkSpace {
    public interface IMessageListenerVco {
        Message Message { set; }
    }
}
