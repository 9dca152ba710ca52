/*
 * Fills a scroll list with quick-chat entries from the "fast_chat" table and hides itself when the
 * mask is clicked or Close is called. Awake must run before ShowQuickItems, because it looks up
 * the mask, row prefab and list.
 */
using System.Collections.Generic;
using UnityEngine;
using Config;

public class ChatQuickSelectPanel : MonoBehaviour
{
    private UIWidget mask;
    private CustomItemList customItemList;
    private GameObject itemPrefab;

    void Awake()
    {
        mask = transform.FindChild("mask").gameObject.GetComponent<UIWidget>();

        itemPrefab = transform.FindChild("bg/scrollView/quickChatItem").gameObject;
        customItemList = transform.FindChild("bg/scrollView").GetComponent<CustomItemList>();

        UIEventListener.Get(mask.gameObject).onClick = this.OnMaskClick;
    }

    public void ShowQuickItems()
    {
        var dataList = new List<object>();
        // The cast throws if the table is not a Dictionary<int, object>, and each value is
        // expected to be a Fast_chatData.
        var dicData = (Dictionary<int, object>)DATA.GetItemsByFilename("fast_chat");
        var e = dicData.GetEnumerator();
        while (e.MoveNext())
        {
            Fast_chatData item = (Fast_chatData)e.Current.Value;
            // Only entries with id 100 or lower are listed.
            if (item.id <= 100)
            {
                dataList.Add(item);
            }
        }

        customItemList.SetItemData(dataList, itemPrefab, InitFun);
    }

    private void InitFun(GameObject obj, object data)
    {
        var speakData = (Fast_chatData)data;
        // A row that already has the component keeps it and only gets new data.
        var comp = NGUITools.AddMissingComponent<ChatQuickSelectItem>(obj);
        comp.data = speakData;
    }

    private void OnMaskClick(GameObject obj)
    {
        gameObject.SetActive(false);
    }

    public void Close()
    {
        gameObject.SetActive(false);
    }
}
