/*
 * Forwards Unity trigger, collision and visibility events from a GameObject to functions of the
 * same name in a Lua table. CreateOnMessage attaches the component, has the Lua class build an
 * instance through its New function, and keeps that instance in luaSelf. Each later event looks up
 * its handler there and skips the call when none is defined. On destruction the table's Destroy
 * function runs before the reference is dropped.
 */
using UnityEngine;
using LuaInterface;

public class LuaOnMessage : MonoBehaviour
{
    public  LuaTable                    luaSelf;
    public void SetLuaTable(LuaTable luatable)
    {
        luaSelf = luatable;
    }

    /// <summary>
    /// Returns the new component only when the object had none; a second call for the same
    /// GameObject leaves the existing binding in place and returns null.
    /// </summary>
    public static LuaOnMessage CreateOnMessage(GameObject go, LuaTable luatable)
    {
        LuaOnMessage cache = go.GetComponent<LuaOnMessage>();
        if (cache == null)
        {
            cache = go.AddComponent<LuaOnMessage>();
            LuaFunction fun = luatable.RawGetFunc("New");
            // New receives the class table as self plus the GameObject, and its first return value
            // becomes the instance that every event is sent to.
            object[] result = fun.Call(luatable, cache.gameObject);
            LuaTable message = (LuaTable)result[0];
            cache.SetLuaTable(message);
            cache.enabled = true;
            return cache;
        }
        return null;
    }

    // Use this for physics trigger enter share
    //只有有刚体的物体才会碰撞

    void OnTriggerEnter(Collider other)
    {
        CallLuaFun("OnTriggerEnter", other);
    }

    void OnTriggerExit(Collider other)
    {
        CallLuaFun("OnTriggerExit", other);
    }

    void OnTriggerStay(Collider other)
    {
        CallLuaFun("OnTriggerStay", other);
    }

    void OnCollisionEnter(Collision collision)
    {
        CallLuaFun("OnCollisionEnter", collision);
    }

    void OnCollisionExit(Collision collision)
    {
        CallLuaFun("OnCollisionExit", collision);
    }

    void OnCollisionStay(Collision collision)
    {
        CallLuaFun("OnCollisionStay", collision);
    }

    void OnBecameVisible()
    {
        CallLuaFun("OnBecameVisible");
    }

    void OnBecameInvisible()
    {
        CallLuaFun("OnBecameInvisible");
    }

     public void CallLuaFun(string method)
    {
        LuaFunction fun = luaSelf.RawGetFunc(method);
        if (fun != null)
        {//传入self 和 自己的gameobject
            fun.Call(luaSelf, gameObject);
        }
    }
    /// <summary>
    /// Collision and trigger handlers get the Collision or Collider after self, not the GameObject
    /// that visibility handlers and Destroy receive.
    /// </summary>
    public void CallLuaFun(string method, Collision collision)
    {
        LuaFunction fun = luaSelf.RawGetFunc(method);
        if (fun != null)
        {
            fun.Call( luaSelf,  collision);
        }
    }

    public void CallLuaFun(string method, Collider other)
    {
        LuaFunction fun = luaSelf.RawGetFunc(method);
        if (fun != null)
        {
            fun.Call(luaSelf, other);
        }
    }
    void OnDestroy()
    {
        // Destroy runs while luaSelf and gameObject are still set, so the Lua side can still use
        // both before the reference is cleared.
        LuaFunction fun = luaSelf.RawGetFunc("Destroy");
        if (fun != null)
        {
            fun.Call( luaSelf, gameObject);
        }
        luaSelf = null;
        Util.ClearUluaMgrMemory();
    }
}
