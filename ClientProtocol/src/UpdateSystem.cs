/*
 * Downloads changed files from a remote server into a local root directory, in a coroutine started
 * by Init. It first compares the remote checksum file with the local copy and stops if they match
 * byte for byte. Otherwise it fetches the version list, parses it into hash-to-path pairs, rejects
 * any path that resolves outside the root, and downloads each file whose local MD5 differs. The
 * version and checksum files are saved only after every listed file succeeds. m_isUpdated is false
 * while the coroutine runs and becomes true when it ends, whether it succeeded or failed.
 */
using UnityEngine;
using System.Collections;
using System.Xml;
using ver;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

public class UpdateSystem : MonoBehaviour
{
    public bool m_isUpdated = false;

    private string m_urlUpdate;
    public string m_pathRoot = Util.GetPersistentDataPath();

    /// <summary>
    /// The coroutine is started by name so that Finish can stop it with the same string; an empty
    /// url starts nothing and leaves m_isUpdated unchanged.
    /// </summary>
    public void Init( string url, string path )
    {
        m_urlUpdate = url;
        m_pathRoot = path;
        if ( !string.IsNullOrEmpty( m_urlUpdate ) )
        {
            StartCoroutine( "UpdateVersion" );
        }
    }

    public void Finish()
    {
        if ( !string.IsNullOrEmpty( m_urlUpdate ) )
        {
            StopCoroutine( "UpdateVersion" );
        }
    }

    private void BeginUpdate()
    {
        m_isUpdated = false;
    }

    private void EndUpdate()
    {
        m_isUpdated = true;
    }

    private static bool IsInsideRoot( string root, string file )
    {
        if ( string.IsNullOrEmpty( file ) )
        {
            return false;
        }
        try
        {
            // Ending the root with a separator keeps a sibling such as "/data2" from matching the
            // prefix "/data". For example, the file "../x" under "/data" resolves to "/x", which
            // fails the check. Any exception from a malformed path also counts as outside the
            // root.
            string fullRoot = Path.GetFullPath( root + "/" ).TrimEnd( Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar ) + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath( root + "/" + file );
            return fullPath.StartsWith( fullRoot, StringComparison.Ordinal );
        }
        catch ( Exception )
        {
            return false;
        }
    }

    IEnumerator UpdateVersion()
    {
        BeginUpdate();
        //首先，对比MD5

        WWW www = new WWW( m_urlUpdate + "/" + Versioner.m_md5File );
        yield return www;//等地数据
        if ( !string.IsNullOrEmpty( www.error ) )
        {
            Debug.LogError( www.error );
            EndUpdate();
            yield break;
        }
        byte[] remoteMd5 = www.bytes;
        byte[] localMd5 = Util.ReadFile( m_pathRoot + "/" + Versioner.m_md5File );

        // If either checksum is null, the code does not treat them as equal and checks every file
        // instead.
        if ( localMd5 != null && remoteMd5 != null && localMd5.SequenceEqual( remoteMd5 ) )
        {
            Debug.Log( "already newest version" );
            EndUpdate();
            yield break;
        }

        //第一步：下载新的versionFile 
        www = new WWW( m_urlUpdate + "/" + Versioner.m_verFile );
        yield return www;//等地数据
        if ( !string.IsNullOrEmpty( www.error ) )
        {
            Debug.LogError( www.error );
            EndUpdate();
            yield break;
        }
        //第二步：本地存储新的VersonFile
        byte[] remoteVerBytes = www.bytes;

        //第三步：解析新的VersonFile，去下载新的文件
        XmlDocument doc = new XmlDocument();
        Dictionary<string, string> verList = null;
        try
        {
            doc.Load( new MemoryStream( remoteVerBytes ) );
            verList = Versioner.GetVersionList( doc );
        }
        catch ( Exception e )
        {
            Debug.LogError( e.Message );
        }
        if ( verList == null )
        {
            EndUpdate();
            yield break;
        }
        foreach ( KeyValuePair<string, string> v in verList )
        {
            string hash = v.Key;
            string file = v.Value;
            if ( !IsInsideRoot( m_pathRoot, file ) )
            {
                Debug.LogError( "invalid file path in version list: " + file );
                EndUpdate();
                yield break;
            }
            string localHash = Versioner.Md5File( m_pathRoot + "/" + file );
            // A null hash is treated like a changed hash, so that file is downloaded.
            if ( localHash == null || localHash != hash )
            {
                www = new WWW( m_urlUpdate + "/" + file );
                yield return www;
                if ( !string.IsNullOrEmpty( www.error ) )
                {
                    Debug.LogError( www.error );
                    EndUpdate();
                    yield break;
                }
                byte[] bytes = www.bytes;
                Util.WriteFile( m_pathRoot + "/" + file, bytes );
            }
        }
        // Because these files are written last, an interrupted run keeps the old checksum, and the
        // next run detects the mismatch and checks the files again.
        Util.WriteFile( m_pathRoot + "/" + Versioner.m_verFile, remoteVerBytes );
        Util.WriteFile( m_pathRoot + "/" + Versioner.m_md5File, remoteMd5 );

        EndUpdate();
    }
}
