// A plain stand-in for NGUI's UISprite: a MonoBehaviour and nothing more.
public class UISprite : UnityEngine.MonoBehaviour
{
}
