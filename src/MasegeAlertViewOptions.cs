/*
 * Holds cancel and OK button titles with the callbacks each button runs.
 */
using System;

//MasegeAlertViewのオプション
public class AlertViewOptions
{
    public string cancelButtonTitle;
    public Action cancelButtonDelegate;

    public string okButtonTitle;
    public Action okButtonDelegate;
}
