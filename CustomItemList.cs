using System;
using System.Collections.Generic;
using UnityEngine;

// Makes a row of the prefab per item for initFun.
public class CustomItemList : MonoBehaviour
{
    public void SetItemData(List<object> dataList, GameObject itemPrefab, Action<GameObject, object> initFun)
    {
        foreach (var data in dataList)
            initFun(NGUITools.AddChild(gameObject, itemPrefab), data);
    }
}
