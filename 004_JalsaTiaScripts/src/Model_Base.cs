/*
 * Base types for response models. AModel_cmd renders itself as JSON through ToString, and
 * Serialization<T> keeps a list in a Unity-serialized private field and returns that same list
 * from ToList.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace JalsaTia.Scripts
{

[Serializable]
public class AModel_cmd
{
    [NonSerialized]
    public List<IModel_cmd_item> itemList = new List<IModel_cmd_item>();

    public override string ToString()
    {
        return JsonConvert.SerializeObject(this);
    }

}

//模块项数据，序列化信息应该记在组合结构体里
[Serializable]
public class IModel_cmd_item
{
}

[Serializable]
public class Serialization<T>
{
    [UnityEngine.SerializeField]
    private List<T> target;
   
    public List<T> ToList()
    {
        return target;
    }

    public Serialization(List<T> target)
    {
        this.target = target;
    }
}
}
