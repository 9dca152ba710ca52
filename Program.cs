// The start: the engine's part; builds the scene and drives its scripts.
using UnityEngine;

var panel = new GameObject("panel");
var mask = new GameObject("mask", panel);
mask.AddComponent<UIWidget>();
var scrollView = new GameObject("scrollView", new GameObject("bg", panel));
scrollView.AddComponent<CustomItemList>();
new GameObject("quickChatItem", scrollView).SetActive(false);
panel.AddComponent<ChatQuickSelectPanel>();
// Scripts get no lifecycle calls here, so Awake is sent by hand before ShowQuickItems.
panel.SendMessage("Awake");
panel.SendMessage("ShowQuickItems");
// The activeSelf test skips the inactive template row made above.
foreach (var row in scrollView.transform.children)
    if (row.gameObject.activeSelf)
        Debug.Log(row.GetComponent<ChatQuickSelectItem>().data.text);
// Get reuses any listener on mask, invoking its handler as a click would.
UIEventListener.Get(mask).onClick(mask);
Debug.Log("panel shown: " + panel.activeSelf);

var mover = new GameObject("mover");
mover.AddComponent<JSPathFinder>();
mover.AddComponent<JSPath>().CallJSPath(new Vector3(), new Vector3 { x = 3, z = 4 });
