/*
 * Connects Lua payment logic to a Java payment library on Android: purchases go out as static
 * calls on a Java class, results come back as string callbacks on this object, and outcomes reach
 * Lua through the four functions given to SetLuaFuncs. A purchase is tracked by a key from Lua
 * plus an order number from the Java side; GetOrderNum stores the order, and PaySuccess or
 * CancelOrder pass both to Lua and clear them. Update polls every ten seconds once
 * App.instance.isLoading is true: with no key it asks Lua once for an unfinished order, otherwise
 * it queries the stored order's state. AndroidAlipayPay is a separate path that sends a signed
 * order to another Java class and hands the result to a Lua callback.
 */
using UnityEngine;
using System;
using LuaInterface;

public class BmobPayWrapper : MonoBehaviour
{
    private AndroidJavaObject jo = new AndroidJavaObject("com.privatix.Bmob.MainActivity", Social.activity);

    //Bmob的jar或city包
    private static AndroidJavaClass BmobSDK = new AndroidJavaClass("com.privatix.Bmob.MainActivity");

    /// <summary>
    /// In seconds; Update multiplies it by 1000 to compare against Environment.TickCount
    /// milliseconds.
    /// </summary>
    private const long CHECK_ORDER_SECOND = 10;

    //支付时返回的key，用于和最终支付时传入的key进行匹配
    private string m_strKey;
    public string strKey
    {
        get { return m_strKey; }
        set { m_strKey = value; }
    }

    private string m_strOrder;
    public string strOrder
    {
        get { return m_strOrder; }
        set { m_strOrder = value; }
    }

    /// <summary>
    /// TickCount of the last poll, set by Init and by each poll; without Init the first Update
    /// polls at once.
    /// </summary>
    private int m_nTimeNow;
    /// <summary>
    /// Set after Lua is asked for an unfinished order so that the request is not repeated each
    /// poll; ClearKeyAndOrder resets it.
    /// </summary>
    private bool m_blRequestKey = false;

    #region 外部传入函数
    //有未完成的订单，请求订单的key，传入UID
    LuaFunction funcReqUnfinishedOrder;
    //下单，通知支付成功，传入UID，key，订单号
    LuaFunction funcNotifyNewOrderNo;
    //取消订单，传入UID，key，订单号
    LuaFunction funcCancelOrder;
    //支付成功，传入key，订单号
    LuaFunction funcPayOrderSucc;
    LuaFunction funcAlipay;
    #endregion

    #region 外部调用函数

    //初始化
    public void Init()
    {
        m_nTimeNow = Environment.TickCount;
    }

    //Lua传入函数
    public void SetLuaFuncs(LuaFunction f1, LuaFunction f2, LuaFunction f3, LuaFunction f4)
    {
        // A function left null makes its step return early, and for cancel and success the key and
        // order are then not cleared.
        funcReqUnfinishedOrder = f1;
        funcNotifyNewOrderNo = f2;
        funcCancelOrder = f3;
        funcPayOrderSucc = f4;
    }

    //设置未完成订单
    public void SetUnfinishedOrder(string _key, string _order)
    {
        m_strKey = _key;
        m_strOrder = _order;

        // A key without an order leaves nothing to query, so it is cancelled with Lua at once,
        // which clears the state.
        if (string.IsNullOrEmpty(m_strOrder))
        {
            CancelOrder();
        }
    }

    //通过key购买
    public void GetBuyKey(string _key, string _productName, float _price, string _body)
    {
        // The key is stored before the Java call so that the callbacks for this purchase report
        // it.
        m_strKey = _key;
        BuyProductByAli(_productName, _price, _body);
    }
    //测试，直接购买
    public void Test()
    {
        m_strKey = "1111";
        BuyProductByAli("TT", 0.01f, "Safe TT");
    }
    #endregion

    //更新
    void Update()
    {
        long nNow = Environment.TickCount;
        // Example: last poll at 5000 ms and now 15001 gives 10001 > 10000, so a poll runs.
        long deal = nNow - m_nTimeNow;

        //10秒检测一次
        if (deal > (CHECK_ORDER_SECOND * 1000))
        {
            // The timer resets before the checks, so a poll skipped while not loading still waits
            // another 10 s.
            m_nTimeNow = Environment.TickCount;

            //程序未开始运行
            if (!App.instance.isLoading)
                return;

            //没有未完成订单并且没有key
            if (!m_blRequestKey && string.IsNullOrEmpty(m_strKey))
            {
                //请求订单号/key
                if (funcReqUnfinishedOrder != null)
                {
                    // Once asked, later polls without a key fall through to CheckByOrderNum, which
                    // does nothing while no order is stored.
                    funcReqUnfinishedOrder.Call();
                    m_blRequestKey = true;
                }

                return;
            }

            //有未完成订单
            CheckByOrderNum();
        }
    }



    #region  内部函数
    //初始化BmobSDK
    public void BmobInit()
    {
    }

    /// <summary>
    /// 调用bmob支付宝
    /// </summary>
    /// <param name="_productName">_productName,商品名称</param>
    /// <param name="_price">_price,可小到0.01元</param>
    /// <param name="_body">_body,商品详情</param>
    public void BuyProductByAli(string _productName, float _price, string _body)
    {
        if (BmobSDK != null)
        {
            BmobSDK.CallStatic("payByAli", _productName, _price, _body);
        }
        else
        {
            PopupMessage.instance.Add("BmobSDK is null");
        }
    }

    /// <summary>
    /// 调用bmob微信支付
    /// </summary>
    public void BuyProductByWechat(string _productName, float _price, string _body)
    {
        if (BmobSDK != null)
        {
            BmobSDK.CallStatic("payByWeiXin", _productName, _price, _body);
        }
        else
        {
            PopupMessage.instance.Add("BmobSDK is null");
        }
    }

    /// <summary>
    /// bmob支付跳转成功
    /// </summary>
    /// <param name="_tradeNum">订单号</param>
    public void OnJumpSuccess(string _tradeNum)
    {
        // Jump success and pay success both store the order number and tell Lua; the final state
        // comes from the next poll's query.
        GetOrderNum(_tradeNum);
    }

    /// <summary>
    /// bmob支付跳转失败
    /// </summary>
    /// <param name="_error">错误提示</param>
    public void OnJumpFailed(string _error)
    {
        CancelOrder();
    }

    /// <summary>
    /// 支付成功
    /// </summary>
    /// <param name="_tradeNum">订单号</param>
    public void OnPaySuccess(string _tradeNum)
    {
        GetOrderNum(_tradeNum);
    }

    /// <summary>
    /// 支付失败
    /// </summary>
    /// <param name="_errorCode">错误码</param>
    public void OnPayFailed(string _errorCode)
    {
        // Cancelling first tells Lua and clears the key and order before any message; codes not
        // listed only cancel.
        CancelOrder();

        switch (_errorCode)
        {
            case "6001":
                PopupMessage.instance.Add(StringTable.cancelBySelf);
                break;
            case "6002":
                PopupMessage.instance.Add(StringTable.netWrong);
                break;
            case "4000":
                PopupMessage.instance.Add(StringTable.payFailed);
                break;
            case "10777":
                // Code 10777 shows StringTable.haveOrder and calls the Java ForceFree method.
                if (BmobSDK != null)
                {
                    PopupMessage.instance.Add(StringTable.haveOrder);
                    BmobSDK.CallStatic("ForceFree");
                }
                else
                {
                    PopupMessage.instance.Add("BmobSDK is null");
                }
                break;
        }
    }

    /// <summary>
    /// 根据订单号查询支付状态
    /// </summary>
    public void CheckByOrderNum()
    {
        if (string.IsNullOrEmpty(m_strOrder))
            return;

        if (BmobSDK != null)
        {
            BmobSDK.CallStatic("query", m_strOrder);
        }
    }

    /// <summary>
    /// 查询状态成功
    /// </summary>
    /// <param name="_state">订单状态：SUCCESS已经支付成功；NOTPAY尚未支付；CLOSED:已经关闭；REFUND:已刷款</param>
    public void OnCheckByOrderNumSuccess(string _state)
    {
        // Only NOTPAY cancels and SUCCESS completes; any other state keeps the key and order, so
        // the next poll queries again.
        switch (_state)
        {
            case "NOTPAY":
                CancelOrder();
                break;
            case "SUCCESS":
                PaySuccess();
                break;
        }
    }

    /// <summary>
    /// 查询状态失败
    /// </summary>
    /// <param name="_error">错误提示</param>
    public void OnCheckByOrderNumFailed(string _error)
    {
        Debug.LogError("OnCheckByOrderNumFailed:" + _error);
        // A failed query is handled as a cancel, so Lua drops the order.
        CancelOrder();
    }

    //拿到订单号，通知Lua
    private void GetOrderNum(string _orderNum)
    {
        // Without the Lua function the order number is not stored either, leaving polling with
        // nothing to query.
        if (funcNotifyNewOrderNo == null)
            return;
        funcNotifyNewOrderNo.Call(m_strKey, _orderNum);
        m_strOrder = _orderNum;
    }

    //支付成功
    private void PaySuccess()
    {
        if (funcPayOrderSucc == null)
            return;

        // Lua gets the key and order before they are cleared.
        funcPayOrderSucc.Call(m_strKey, m_strOrder);
        ClearKeyAndOrder();
    }

    //取消订单
    public void CancelOrder()
    {
        if (funcCancelOrder == null)
            return;

        // Sends whatever is stored, which after a failed jump may be a null order.
        funcCancelOrder.Call(m_strKey, m_strOrder);
        ClearKeyAndOrder();
    }

    private void ClearKeyAndOrder()
    {
        // Resetting m_blRequestKey as well lets the next poll ask Lua for unfinished orders again.
        m_strKey = null;
        m_strOrder = null;
        m_blRequestKey = false;
    }

    #endregion

    /// <summary>
    /// orderinfo :订单信息  paysign:签名信息 alipayallback: lua回调
    /// </summary>
    public void AndroidAlipayPay(string orderinfo, string paysign, LuaFunction alipayallback)
    {
        Debug.Log("AndroidAlipayPay()");
        // Only one callback is held; a second call replaces the first.
        funcAlipay = alipayallback;
        //清单里面的内容
        AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
        AndroidJavaClass payobject = new AndroidJavaClass("com.pelneno.alipaywrap.AlipayWrap");
        // Passes the strings "App" and "AndroidAlipayOnResult" along with the order; the second
        // matches the method below that forwards results to Lua.
        payobject.CallStatic("Pay", jo, orderinfo, paysign, "App", "AndroidAlipayOnResult");

        Debug.Log("AndroidAlipayPay() end");
    }

    public void AndroidAlipayOnResult(string result)
    {
        Debug.Log("AndroidAlipayOnResult()");

        // funcAlipay is kept after the call, so later results reuse it until AndroidAlipayPay
        // replaces it.
        if (funcAlipay == null)
            return;
        funcAlipay.Call(result);

        Debug.Log("AndroidAlipayOnResult() end");

    }
}
