using UnityEngine;

// A chat row.
public class ChatQuickSelectItem : MonoBehaviour
{
    public Config.Fast_chatData data;
}
