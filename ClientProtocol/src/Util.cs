using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;
using UnityEngine;
using LuaInterface;

/// <summary>
/// Shared helpers of the client: message-id hash and protobuf (de)serialisation for NetSystem,
/// resource paths and md5 for the updaters, file helpers, and UI child helpers.
/// </summary>
public static class Util
{
    /// <summary>
    /// Root URL of the downloadable resources (no trailing slash); set from RemoteConfig's
    /// RemoteDataUrl. A files.txt list lives at DataUrl + "/" + game + "/files.txt".
    /// </summary>
    public static string DataUrl = string.Empty;

    /// <summary>
    /// Local root of the downloaded resources (no trailing slash): DataUrl's files land at the same
    /// relative paths under it.
    /// </summary>
    public static string DataPath
    {
        get { return GetPersistentDataPath(); }
    }

    public static string GetPersistentDataPath()
    {
        return Application.persistentDataPath.TrimEnd('/', '\\');
    }

    /// <summary>
    /// URL prefix that WWW uses to load a bundle from DataPath, e.g. GetRelativePath() + "/a.assetbundle".
    /// </summary>
    public static string GetRelativePath()
    {
        return "file://" + DataPath;
    }

    /// <summary>
    /// The message-id hash (32-bit FNV-1a over the UTF-8 bytes); a server must use the same one.
    /// </summary>
    public static uint HashString(string str)
    {
        uint hash = 2166136261;
        foreach (byte b in Encoding.UTF8.GetBytes(str))
        {
            hash = (hash ^ b) * 16777619;
        }
        return hash;
    }

    public static byte[] Serialize(object msg)
    {
        using (MemoryStream stream = new MemoryStream())
        {
            ProtoBuf.Serializer.NonGeneric.Serialize(stream, msg);
            return stream.ToArray();
        }
    }

    /// <summary>
    /// Reads a message of the given type; null when the bytes are not one.
    /// </summary>
    public static object Deserialize(Type type, byte[] buffer)
    {
        try
        {
            using (MemoryStream stream = new MemoryStream(buffer))
            {
                return ProtoBuf.Meta.RuntimeTypeModel.Default.Deserialize(stream, null, type);
            }
        }
        catch (Exception e)
        {
            Debug.LogError("Deserialize " + type + " failed: " + e.Message);
            return null;
        }
    }

    /// <summary>
    /// Calls a Lua function with the bytes as one Lua string.
    /// </summary>
    public static void PushBufferToLua(LuaFunction func, byte[] buffer)
    {
        func.Call(new LuaStringBuffer(buffer));
    }

    public static void ClearUluaMgrMemory()
    {
        if (App.instance != null && App.instance.m_uluaMgr != null)
        {
            App.instance.m_uluaMgr.LuaGC();
        }
    }

    public static string md5(string source)
    {
        return HexMd5(Encoding.UTF8.GetBytes(source));
    }

    /// <summary>
    /// Md5 of a file's bytes as lower-case hex; null when the file is missing.
    /// </summary>
    public static string md5file(string file)
    {
        byte[] bytes = ReadFile(file);
        return bytes == null ? null : HexMd5(bytes);
    }

    static string HexMd5(byte[] bytes)
    {
        using (MD5 md5 = MD5.Create())
        {
            return BitConverter.ToString(md5.ComputeHash(bytes)).Replace("-", "").ToLowerInvariant();
        }
    }

    /// <summary>
    /// A file's bytes; null when it is missing.
    /// </summary>
    public static byte[] ReadFile(string path)
    {
        return File.Exists(path) ? File.ReadAllBytes(path) : null;
    }

    /// <summary>
    /// Writes the bytes, creating the file's folders first.
    /// </summary>
    public static void WriteFile(string path, byte[] bytes)
    {
        string dir = Path.GetDirectoryName(path);
        if (!string.IsNullOrEmpty(dir))
        {
            Directory.CreateDirectory(dir);
        }
        File.WriteAllBytes(path, bytes);
    }

    /// <summary>
    /// Creates a child GameObject of parent holding a new T and returns that component.
    /// </summary>
    public static T AddChild<T>(GameObject parent) where T : Component
    {
        GameObject go = new GameObject(typeof(T).Name);
        go.transform.SetParent(parent.transform, false);
        go.layer = parent.layer;
        return go.AddComponent<T>();
    }

    public static void DestroyChildren(GameObject parent)
    {
        foreach (Transform child in parent.transform)
        {
            UnityEngine.Object.Destroy(child.gameObject);
        }
    }
}
