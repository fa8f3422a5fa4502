/*
 * Word prefixes for story requests, which SubmitInput answers with an Unknown reply.
 */
using System;

public class Tale
{
    public String[] tales = { "расскажи", "перескажи", "напиши", "скажи", "раскажи", "раскажешь", "расскажешь" };

    public Tale() { }
    
}
