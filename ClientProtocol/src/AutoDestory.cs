using UnityEngine;
using LuaInterface;

public class AutoDestory : MonoBehaviour {
	public LuaFunction FuncCallBack;
	private float spantime =0;
	public float LifeTime = 1;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		spantime+= Time.deltaTime;
		if(spantime > LifeTime)
		{
			Object.Destroy(gameObject);
		}
	}
	void OnDestroy()
	{
		if(FuncCallBack == null)
		{
			return;
		}
	   FuncCallBack.Call();
	   FuncCallBack.Dispose();
	}

}
