/*
 * Builds Mermaid flowchart text for approval chains. BuildGraphContent walks groups of nodes in
 * order and links every node of one group, through a shared junction node, to every node of the
 * next. It then appends style classes for approved, rejected and in-progress nodes. The private
 * StringBuilder extensions emit single Mermaid fragments and return the builder so they chain.
 * GetApprovalGraphContent and GetGraphImageTag produce label markup in which double quotes become
 * backslash-apostrophe pairs. Statements end in the two characters backslash and n, not a real
 * newline, so the template is one physical line.
 */
namespace Dorlevel.HR.Lib.Helpers.Mermaid
{
    using Dorlevel.Framework.Utils.Extensions;
    using Dorlevel.HR.DTO.Enums;
    using Dorlevel.HR.DTO.Enums.Approval;
    using Dorlevel.HR.DTO.Enums.Graph;
    using Dorlevel.HR.DTO.Graph;
    using System;
    using System.Collections.Generic;
    using System.Net;
    using System.Text;
    using UIBoilerplate.HtmlTags;

    /// <summary>
    /// The data URI constant below is the image source GetGraphImageTag falls back to when it
    /// receives null bytes.
    /// </summary>
    public static class MermaidHelper
    {
        /// <summary>
        /// Default profile image as base64 data uri
        /// </summary>
        internal const string emptyProifleImageSrc = "data:image/jpeg;base64,iVBORw0KGgoAAAANSUhEUgAAAPoAAAD7CAIAAADM0h7PAAAAA3NCSVQICAjb4U/gAAAAlnpUWHRSYXcgcHJvZmlsZSB0eXBlIEFQUDEAAHicVY5BDsMgDATvvIInjG0w8BxUkSpS1Vb5/6EHSNvsZaVZa9fhPp7j2G/xfby2/TFCjDFGkRpSS007UJlSMEFQoCzk073VQgJk8cFFGW9uLsV8XhhAmz2JhUxNDaTPfHV9PXf+N/L51yldmf46s1qzuth1S2w+AUD4AOdVNXTvLP3VAAAQw0lEQVR4nO2d23ajuhJFJRBXJ53+/8/r/oKdm8EGcR7WcbUifCE2Dlha82GPdLbjKGZSlIqS0H/+/FFKaa0VIQe01n3f6wNJkmit27ZN03Tpod2ESZJEKWWtXXokZC3Ab2ttkiTDMFhroUeapo8eFg1OYkhPiFJqGIb9fg+zEd2VUtZarfVDh0WttcmyTE5fQhS0MEYpZa0dhmEYBslhHj0smr7vcdlaeiRkReCaD9ER1/HPpcd1KwlFJ2PECqTvfd8vO565MAztZAwCuda667pHn566UHQSEdSdRAR1JxFB3UlEUHcSEdSdRAR1JxFB3UlEUHcSEdSdRAR1JxFB3UlEUHcSEdSdRAR1JxFB3UlEUHcSEdSdRAR1JxFB3UlEUHcSEdSdRAR1JxFB3UlEUHcSEdSdRAR1JxFB3UlEUHcSEdSdRAR1JxFB3UlEUHcSEdSdRAR1JxFB3UlEUHcSEdSdRAR1JxFB3UlEUHcSEdSdRAR1JxFB3UlEUHcSEdSdRAR1JxFhlh5A+Git5ethGCa+csrryXeh7vdlGIZhGOCx1nosNLDWaq1dufH1qdeT66DudwGKa62TJIHx1tphGJLkePYo54P3HUb3eaHudwGhWiK01toYo7W21rov82ym3PeGut8FN2+R6K5OZ+e4CCjHeKYx94C634Vbwrab6HtXA3Ij1P0uyLwzTVNjTJZleZ6naZokiVeoGYah7/vPz098Ya1Flo8LAmP8vFD3u5AkSZ7nZVkWRWHM/z9kKdG4DMNgjKmqylq73+93u13btvv9nnH9Hui/f/8uPYYHQGvd932SJEmSuDUWd0qKbxpjyrKs6xqx/IrfNQxD0zRN08B77wxhgfIWGN0nIcn3MEIKjojodV0XRTGOzUdD+/hX4N2qqsrzvOu6pmk+Pz93ux1OHpnXMvZfB3WfhGiNf7qzSfyvoijc1CVNU/dn1eR4LGdFmqaS9398fLRt615eZv8DI4G6T8KtKuoD8NgYUxRFVVVFUeBl1tor0pijvQZpmlZVlWXZ+/v75+eniM5k5jqo+zdw4zQy+DRN67rebDYI55JsuD81RU0v1fHUN8a8vLxkWfb6+tp1nTGGAf46qPskvLs/cD3Lsufn56Io3NTFvfk/PQZffGWSJHVdD8Pw8fGx2+2umwQT6j4JV2L8N8/zzWbz9PSEF7jJPZIZtznMfc2Z3zK+G4VJsDqUfTabDd6f0f06GCQmgdtDIn2SJFVVbTabcQ+j+trv9d37qR6e1ijayDlGvgt1n4R7g1Oc82o1Xt3G+6a6an4pSYucQsaYzWZT17U6nHhMbKbDT2oSuMOPL4qiqOvaawf4SXBtQSHIHriYKRFF3acjPTBlWZZluaBbUuZP05Q3Wb8FdZ+EtAwURVEUxdLD+TcSFIUWvNQ8FtR9KkmS4KZPnuf4zrKrMbIscwO8tBiQM1D3SaC2mGVZURRn1mr8GJgES8+CNPAsNZ5HgbpPBRPENE3diuTiQ3IDPLkIdZ8EbvcgjZFdAxaUDJUiBPgsy2SQS43nUaDuk9Bal2Xp9rjL/c6lxoOgjmvO+A4uOQp1nwTaccc3khZHWu3VCpKr9UPdL4N7mVmWSVxfekRfGhaMMTJhXXRQDwB1v8wKldLOlmMoGa3hJFw/1P0yWussy9bWmiJ+Y4GsWlOKtVrWdQjXCeaF6tCSpVYT4wUMj7pfhLpPwrPc2/FrWbSzE+XSY1k71P0y8Elaz9djlVspWs+o1gx1n4rU++Su6oLJw3hZCXtmpkDdLzPOE1aVJa/wbsBqoe6TkGR9nRF0naNaIdR9EmtbRSE9arJ56tIjegyo+2Vk5Z5ak/HKGYwMj5yHul8GunsJw3ryh6PDI0eh7pcZhmG32yFhWEnF3avMdF3HfGYK1P0y8MmNoIvr7sLcfTrUfRJ93+92O2+TsKUHpZRS1tqmaVY1pDVD3ScxDAOeqOE2Zi2ol9xGxZVnbYWj1ULdJwHd27ZVSo33sltkPKDrOplXUPeLUPdJoPqx2+1WsrwDjQyYQ2PRKjOZKVD3qVhr8bAktXQmow6bCfd9j8RdrWz2vFqo+zfY7/dN0+DrxcM8Jqk4/by9V8kpqPskZKeNpmm2261aQaLcti0eXyMraBngL0LdpwKlEOBFsqUGg8yqbVs5D6n7FKj7VOBT3/fb7RYPuXZLNO4TNebVbvxu1trPz09cZNyXLX7BWT/UfSpY06S17rpuu92iKKkOz2nC/8JT3mfXbtwysN1uUZBxHytCLsJnM01CYidifNM08txgySVkBffsvxdtAigHtW379vaGWvvaNkdYP/y8piLbMsLppmne39/RWXB04fYsyDkG13e73fv7+3a7ldNPHt0x128MG+o+FVlRIXnL5+fnf//9h6wGAXj2u5tut2PXda+vr03TGGPcc4zJzHSo+yT0AWtt13XqsBVH27avr6+YuaZpOvvtJ2xgprVumsY9tWQZobtHJLkIc/epYA4qO3DAbK1127Z933ddh2dnz7uPJH7XdrtFvg6tkVN5L8Nlh1nNeaj7VER3ySLkO13Xvb29dV339PSU5/lcriOTeXt7w9VDbJatrnEySDmIpfeLUPepjLfLcx96ilr4fr/Hc/nOSy9vcuo1fd/v9/vdbvf6+qpGO9vgx6XML7Pnxfs01w91vwnXfmvtbrfruq5pmrIssyzL81x2hXdb0j3LvTfBO2y32/1+zznovFD3W3GnjChWogc9TdM8z/M8z7IsyzL3aQjjH0c4b9sWDb2sLd4J6n4TXrqMGqUkG03TtG2bpqkxBpHe26oXEwD08fZ9D9HlnRnaZ4e634q7w5H8UxJ9LIPa7/en+ii9KC4zTsAK47xQ95tw7/LI4lHchFInMnUP98cH54mtkh39wF8RD9R9Hrzcwz0BTn1HcLtu3PoPXZ8d6n4TCMBuwu1tCiCWy50g7x2814v6PzP+2KDuN+HJqr6W592E/tTUc/xNd/orD8lhpJ8F6n4T+tjjs73Qrr4G74tvqJxrAvpz3FNlfIKR6VD3m5A+Am+6Oe5pwRduMuPeW0VHgNtTKam8+1aM8TdC3W9Ccnc3aZFulonRHaV3mafKFePoith1PvrvUaDut+IVIpXzPErhTJOM1GSGr7vIi/3em1D0W6DuN+HWZNTXcJ4eMMagj9KbrbqnB3YY7roOiznGOyW5t58Uc/droe434T7QNE1TtMcYY4qi0A4X30c6eNEittvt0G2Gqaq7zYF4f9e/K1So+01orYsDWZa5OfqpvOXo+0jeguXeeZ6rw+pYtI61bSs7/ZKroe5fkLRbliwpJ/RKWJVux7quj3YKTCyxn0drbYwxxlRVZa3Fjk5N04x3uB7f25JrDpIotsID/ffv36XHsCIkOUEkFt2lYSvP87IsEculp+UnM2l4//HxIYm+nIduJcfN9dlqJjC6fwFmS8ItnV5JkpRlWdd1URSeOj88a0ySBCebBPv9ft/3fZIkWNSnvq7d/vkRrhnqfhIEyyzLiqKoqgpLNOR/qRMt6fPG+1PvhjkDsilIj+ReKphuDUfuAxDq/g+pjSDAQ/S6rvM8d7OaMxtd3GMqeWoagN+FWlBVVR8fH7L/tXeS0HWBuv9DehvTNC2KAjm6MUY5zQLnfxxfzJg8HK3Tux5jVMaYX79+QXoUMbGlnoR55jOAuvuI6LKbwPB1py53D1T5qR9IlN13hs2SXGGEWB+IZd1t26Jar7lMxIG6/0NrjfloWZZuIBfp3XKNOlZHn911KbzIb5Tyojp2jqVpiuwLu3LjaYEsywiR6o4cXaZxwzDkeV5V1a9fv878yBm57xTUx1Wgi78Usw70LyC3UYe/Vy5K0TYjxKi7e6RlwlfX9WazWXhkcyA3yDabTZ7n7+/vHx8fqFS6f3JsooPodJfKNKrU1tqiKJ6fn6uqWnpoM+DdUTLGPD09IcxLKu/eiootp49Od4CLe5IkdV0/PT0VRaEO87+lhzYPcpMViU2SJO/v77KXarQBPjrdpcUFcf3l5cUYE8yddjdy4/KFv6uua6UUWg/kxsLSg12Ahz/A16G1fnp6en5+RlldjSaFj8vR9gGk8vL3RludjDG6a62rqsKxR6iTBf8BxDy3TqqcGTnKrMMwSIFyyVEuRCAh7RSDg3zTGPP792+EN+msCsN1+TOH0ZpAmatsNht5FsOig12AwKO7G9vwnbIsX15ephSwHxG35V2+8PZhLctSa42nJGRZFlWTcOC6u0EOrbOIbUuPa0mSJMmyrCxLtM4rpzneLVMGSfgHXqIaitBeg0CcpGlaVZW7FGt8WQiSwA+86zqaSZYdz0pAPb6qKiwhd6et3jwnMMLXHQevLMvNZqO5atMBlzuUp+QWW8Cuq+B1l5YYyWHCPpxTcD8BLL2Vmw8q9M8ncN2VUqi+oU1AyhSR467rq+u6qir3uhdw+h647rIGT2vd9/3w9RGNEaIPqEOajudGKeccoO6PgbvsSLJ2PNpXKSXPvmNlBshSlaqq3ObngPOZcA682+sn5QV3+wAQ8LG8DgQI7PUX/IcTiO7uzXO5h4rNYcbJevAH9VtA9zzPMb0Jm0B0B17SiQ0FvJYpchRjjOxxydz98dCHDRa9+4VhT8WuA9dDbMwddlAIRPdxpwfyUc5Kp4PosPQo7ksgNrghXBrCcHWOdqHadLBqG9sas0XsMRhH91OxKuDDeTWSz4QdFwLR3V1aL0dOFqp5Lw77iH4L98xH+sfo/khE0sh6D7TD0mO5F0HpLmFJHv217HgeCClbhd1TFI7u3mI86n4FjO4PhhwqliCn427Uwej+GIjo3j695FsEHNpVSLq7BFxbuAfexxXwpxfUXTRph1ShR6m5iK1KG050Rw4jW4KR6XiJX8DRPRzdCbkIdScRQd1JRFB3EhHUnUQEdScRQd1JRASlu5TelVLBL7ucneHrw8GDJCjdPcI+cnci7A8tZN3JFMbXwICND1b3gI/ZXQn7cwtT97CP2Yx4a1UXHMnPEJTuwW+CNTuxfVZB6U6uICrjqTuJiKB0Z6H9CsbbUQUc74PSndxO2CEjQN3DPmD3w3sSRJAEqLsK/ZjNyzh1CfijC0T3o+lmwIftfoT9oQWiO/CkD3jKdT/C/tCC0l0Iu7xAriZA3Sn6t2CL2OPhHrPBYcEhPQrjLcKpOyEhEJTuDOfkPEHp7hHwRZlcR8i6E+IRsu7Mba4g7Cl+ULoze7mRgEUHQelObofR/QFwH1CDLd77vmewv4jXBRn8o8gCeXrHMAzWWuU8JL7ruqZp+ISm8+CJnNZafHp93/d9j+8sPbS7EIjuaZq6l+D9fo/oHuphmwtrrQQIfAH1Qw0TgejuXo7xnb7vcQgXHdcDIGFC1DfGhBomAtFdnXiqFnU/j7eTJqJGwB9aILqL2dZaCfMBVxjmou97fCGT1LA/tEB0R6YuOaiUaMI+eLPgPn5ZHT405u6rxstbUKgJ+LDNiMxQvUix9LjuQji6u1/EsFX5LOB66M7yQxUdMPiRiKDuJCKoO4kI6k4igrqTiKDuJCKoO4kI6k4igrqTiKDuJCKoO4kI6k4igrqTiKDuJCKoO4kI6k4igrqTiKDuJCKoO4kI6k4igrqTiKDuJCKoO4kI6k4igrqTiKDuJCKoO4kI6k4igrqTiKDuJCKoO4kI6k4igrqTiKDuJCKoO4kI6k4igrqTiKDuJCKoO4kI6k4igrqTiKDuJCKoO4kI6k4i4n/fRrK1Fj71ggAAAABJRU5ErkJggg==";

        #region Helper Methods

        /// <summary>
        /// Append Mermaid Line Break
        /// </summary>
        /// <param name="builder">StringBuilder</param>
        /// <returns>StringBuilder</returns>
        private static StringBuilder AppendMermaidLine(this StringBuilder builder)
          => builder.Append("\\n");

        /// <summary>
        /// This function is Mermaid Line
        /// </summary>
        /// <param name="builder">StringBuilder</param>
        /// <param name="value">string</param>
        /// <returns>StringBuilder</returns>
        private static StringBuilder AppendMermaidLine(this StringBuilder builder, string value)
          => builder.Append(value).AppendMermaidLine();

        /// <summary>
        /// Left To Right Graph Type
        /// </summary>
        /// <param name="builder">StringBuilder</param>
        /// <returns>StringBuilder</returns>
        private static StringBuilder AppendLeftToRightGraph(this StringBuilder builder)
          => builder.Append("graph LR").AppendMermaidLine();

        /// <summary>
        /// Top Down Graph Type
        /// </summary>
        /// <param name="builder">StringBuilder</param>
        /// <returns>StringBuilder</returns>
        private static StringBuilder AppendTopDownGraph(this StringBuilder builder)
        => builder.Append("graph TD").AppendMermaidLine();

        /// <summary>
        /// Right To Left Graph Type
        /// </summary>
        /// <param name="builder">StringBuilder</param>
        /// <returns>StringBuilder</returns>
        private static StringBuilder AppendRightToLeftGraph(this StringBuilder builder)
        => builder.Append("graph RL").AppendMermaidLine();

        /// <summary>
        /// Bottom To Top Graph Type
        /// </summary>
        /// <param name="builder">StringBuilder</param>
        /// <returns>StringBuilder</returns>
        private static StringBuilder AppendBottomTopGraph(this StringBuilder builder)
        => builder.Append("graph BT").AppendMermaidLine();

        /// <summary>
        /// Append Straight Line
        /// </summary>
        /// <param name="builder">StringBuilder</param>
        /// <returns>StringBuilder</returns>
        private static StringBuilder AppendStraightLine(this StringBuilder builder)
        => builder.Append("---");

        /// <summary>
        /// Append Dashed Arrow
        /// </summary>
        /// <param name="builder">StringBuilder</param>
        /// <returns>StringBuilder</returns>
        private static StringBuilder AppendDashedArrow(this StringBuilder builder)
        => builder.Append("-->");

        /// <summary>
        /// Append Dotted Arrow
        /// </summary>
        /// <param name="builder">StringBuilder</param>
        /// <returns>StringBuilder</returns>
        private static StringBuilder AppendDottedArrow(this StringBuilder builder)
       => builder.Append("-.->");

        /// <summary>
        /// Append Approved Class For Graph
        /// </summary>
        /// <param name="builder">StringBuilder</param>
        /// <returns>StringBuilder</returns>
        private static StringBuilder AppendApprovedClass(this StringBuilder builder)
       => builder.AppendMermaidLine("classDef Approved fill:#9eddb2,stroke:#228d44,stroke-width:2px;");

        /// <summary>
        /// Append RejectedClass Class For Graph
        /// </summary>
        /// <param name="builder">StringBuilder</param>
        /// <returns>StringBuilder</returns>
        private static StringBuilder AppendRejectedClass(this StringBuilder builder)
        => builder.AppendMermaidLine("classDef Rejected fill:#e58686,stroke:#e10101,stroke-width:2px;");

        /// <summary>
        /// Append InProgressClass Class For Graph
        /// </summary>
        /// <param name="builder">StringBuilder</param>
        /// <returns>StringBuilder</returns>
        private static StringBuilder AppendInProgressClass(this StringBuilder builder)
        => builder.AppendMermaidLine("classDef InProgress fill:#f2c995,stroke:#e78812,stroke-width:2px;");

        /// <summary>
        /// Append br tag in mermaid node.
        /// </summary>
        /// <param name="builder">StringBuilder</param>
        /// <param name="brCount">int br tag count</param>
        /// <returns>StringBuilder</returns>
        private static StringBuilder AppendBr(this StringBuilder builder, int brCount)
        {
            // A count of zero or less appends nothing; the node builders pass 2, which leaves an
            // empty line between the bold name and the text that follows.
            for (int i = 0; i < brCount; i++)
            {
                builder.Append("<br>");
            }

            // Returning the same builder lets AppendBr sit in the middle of a fluent chain, as the
            // node builders use it.
            return builder;
        }

        /// <summary>
        /// Append Interim Mermaid Node
        /// </summary>
        /// <param name="builder">StringBuilder</param>
        /// <param name="nodeId">node id as int</param>
        /// <returns>StringBuilder</returns>
        private static StringBuilder AppendInterimNode(this StringBuilder builder, int nodeId)
        => builder.Append("X").Append(nodeId.ToString()).Append("((\" \"))");

        /// <summary>
        /// Append Person Mermaid Node
        /// </summary>
        /// <param name="builder">StringBuilder</param>
        /// <param name="name">string</param>
        /// <param name="nodeId">string</param>
        /// <param name="role">ApprovalRoleEnum</param>
        /// <returns>StringBuilder</returns>
        private static StringBuilder AppendPersonNode(this StringBuilder builder, string name, string nodeId, ApprovalRoleEnum role)
        => builder.Append(nodeId)
            .Append("(<center>")
            .Append("<b>")
            .Append(name)
            .Append("</b>")
            .AppendBr(2)
            .Append(role.ToString()).Append("</center>)");

        /// <summary>
        /// Append Node
        /// </summary>
        /// <param name="builder">StringBuilder</param>
        /// <param name="name">string</param>
        /// <param name="nodeId">string</param>
        /// <param name="description">string</param>
        /// <returns>StringBuilder</returns>
        private static StringBuilder AppendNodeWithNameAndDescription(this StringBuilder builder, string name, string nodeId, string description)
        => builder.Append(nodeId)
            .Append("(<center>")
            .Append("<b>")
            .Append(name)
            .Append("</b>")
            .AppendBr(2)
            .Append(description).Append("</center>)");

        /// <summary>
        /// Append Person No Node
        /// </summary>
        /// <param name="builder">StringBuilder</param>
        /// <param name="value">string</param>
        /// <param name="id">int</param>
        /// <param name="role">ApprovalRoleEnum</param>
        /// <returns>StringBuilder</returns>
        private static StringBuilder AppendPersonNodeWithImage(this StringBuilder builder, string value, int id, ApprovalRoleEnum role)
            => builder.Append(id).Append("(<center>")
            .Append("<b>")
            .Append(value)
            .Append("</b>")
            .AppendBr(2)
            .Append(role.ToString())
            .Append("</center>");

        /// <summary>
        /// Append Node
        /// </summary>
        /// <param name="builder">StringBuilder</param>
        /// <param name="id">id as string</param>
        /// <param name="content">content as string</param>
        /// <returns>StringBuilder</returns>
        private static StringBuilder AppendNode(this StringBuilder builder, string id, string content)
            => builder.Append(id).Append("(").Append(content).Append(")");

        /// <summary>
        /// Takes a byte array as input and produces the <img/> tag containing the image represented by the byte array.
        /// </summary>
        /// <param name="imageBytes">byte[] as input</param>
        /// <returns>string</returns>
        public static string GetGraphImageTag(byte[] imageBytes)
        {
            string imageSrc;
            // Only null takes the fallback; an empty array passes this check and yields
            // "data:image/jpg;base64," with no payload after the comma.
            if (imageBytes != null)
            {
                string image64base = Convert.ToBase64String(imageBytes);
                // The jpg media type is written whatever image format the bytes actually hold.
                imageSrc = string.Format("data:image/jpg;base64,{0}", image64base);
            }
            else
            {
                imageSrc = emptyProifleImageSrc;
            }

            // Applied to the whole source, prefix included: each '/' becomes '//' and each '+'
            // becomes '\+', so "data:image/jpg;base64,ab/c+d" turns into
            // "data:image//jpg;base64,ab//c\+d".
            imageSrc = imageSrc.Replace("/", "//").Replace("+", "\\+");

            // The tag is rendered without a closing part and with a rounded border; every double
            // quote in the rendered markup is then replaced by a backslash followed by an
            // apostrophe, the same substitution GetApprovalGraphContent makes.
            return new HtmlTag("img").NoClosingTag().Attr("src", imageSrc).Attr("style", "border-radius: 100px").ToString().Replace("\"", "\\'");
        }

        /// <summary>
        /// Approval Graph Content
        /// </summary>
        /// <param name="title">title</param>
        /// <param name="role">string</param>
        /// <param name="employeeName">string</param>
        /// <param name="isHtmlNodeContent">YesNoEnum</param>
        /// <returns>string</returns>
        public static string GetApprovalGraphContent(string title, string role, string employeeName, YesNoEnum isHtmlNodeContent)
        {
            // Plain-text mode ignores title and does no encoding: employee "A" with role "Lead"
            // gives "A - Lead" followed by three spaces.
            if (isHtmlNodeContent == YesNoEnum.No)
            {
                return string.Concat(employeeName, " - ", role, "   ");
            }

            // HTML mode wraps a single div in a center tag, so the name and role are centred
            // inside the node label.
            HtmlTag htmlTag = new HtmlTag("center");

            // Only employeeName is HTML-encoded; role is inserted as raw markup after two br tags,
            // and title becomes the div's title attribute.
            htmlTag.Append(new HtmlTag("div").Attr("title", title).AppendHtml("<b>" + WebUtility.HtmlEncode(employeeName) + "</b>" + "<br>" + "<br>" + role));

            // The substitution leaves no double quotes in the returned markup; an attribute
            // rendered as title="t" comes out as title=\'t\'.
            return htmlTag.ToString().Replace("\"", "\\'");
        }

        /// <summary>
        /// Build Mermaid Graph
        /// </summary>
        /// <typeparam name="T">GraphDataProviderDTO</typeparam>
        /// <typeparam name="V">GraphNodeDTO</typeparam>
        /// <param name="graphData">T type value as input</param>
        /// <returns>GraphDataResultDTO</returns>
        public static GraphDataResultDTO BuildGraphContent<T, V>(GraphDataProviderDTO<V> graphData)
            where T : GraphDataProviderDTO<V>
            where V : GraphNodeDTO
        {
            StringBuilder templateBuilder = new StringBuilder();
            // Each key names a group and its list holds that group's nodes; groups are drawn in
            // the dictionary's enumeration order, and the key also becomes part of every node id.
            Dictionary<string, List<V>> nodeKeyValuePair = graphData.GraphNodes;

            // Queue to hold interim node ids so arrows can be drawn from the previous node group to next.
            Queue<string> interimNodeQueue = new Queue<string>();

            // Queue to hold node ids so arrows from the interim node to the next group of nodes can be drawn.
            Queue<string> nodeQueue = new Queue<string>();

            // Node ids are collected by status while edges are drawn, then emitted as class
            // statements after all edges.
            List<string> inProgressNodes = new List<string>();
            List<string> approvedNodes = new List<string>();
            List<string> rejectedNodes = new List<string>();
            // iterCount numbers the junction nodes X1, X2 and so on, while mermaidNodeCount is the
            // 1-based position of the current group and is compared with the group count to spot
            // the last group; both start at 1 and rise together.
            int iterCount = 1;
            int mermaidNodeCount = 1;
            // With no groups there is no header and no edge, so Template comes back as an empty
            // string.
            if (nodeKeyValuePair.Count > 0)
            {
                switch (graphData.GraphType)
                {
                    case GraphTypeEnum.LeftToRight:
                        templateBuilder.AppendLeftToRightGraph();
                        break;
                    case GraphTypeEnum.RightToLeft:
                        templateBuilder.AppendRightToLeftGraph();
                        break;
                    case GraphTypeEnum.BottomTop:
                        templateBuilder.AppendBottomTopGraph();
                        break;
                    case GraphTypeEnum.TopDown:
                        templateBuilder.AppendTopDownGraph();
                        break;
                    // Any GraphType value not matched above falls back to left-to-right, the same
                    // output as LeftToRight.
                    default:
                        templateBuilder.AppendLeftToRightGraph();
                        break;
                }

                // Each pass handles one group: first the incoming arrows from the previous
                // junction, then status bookkeeping and the lines from this group's nodes to its
                // own junction.
                foreach (KeyValuePair<string, List<V>> keyValuePair in nodeKeyValuePair)
                {
                    // Take a interim node from the queue and draw arrows to all nodes in the current group.
                    if (interimNodeQueue.Count > 0)
                    {
                        // Each group enqueues one junction and each later group dequeues one, so
                        // this is always the previous group's junction and the queue holds at most
                        // one id at the start of a pass.
                        string sourceNodeId = interimNodeQueue.Dequeue();
                        for (int i = 0; i < keyValuePair.Value.Count; i++)
                        {
                            int id = keyValuePair.Value[i].Id;
                            // Combining Id with the group key keeps ids distinct across groups: Id
                            // 7 in groups "A" and "B" gives "7_A" and "7_B", while two nodes with
                            // the same Id in one group share one id.
                            string nodeUniqueId = id.ToString() + "_" + keyValuePair.Key.ToString();
                            // Declares the node with its content on the arrow itself, e.g.
                            // "X1-->3_B(content)"; for the last group of a multi-group graph, this
                            // is the only place its nodes are written.
                            templateBuilder.Append(sourceNodeId).AppendDashedArrow().AppendNode(nodeUniqueId, keyValuePair.Value[i].NodeContent).AppendMermaidLine();
                        }
                    }

                    // Go through each node in the group and draw lines from it to the pass through node that is enqueued next.
                    for (int i = 0; i < keyValuePair.Value.Count; i++)
                    {
                        int id = keyValuePair.Value[i].Id;
                        string uniqueNodeId = id.ToString() + "_" + keyValuePair.Key.ToString();
                        // The three status checks are independent, and a node whose status matches
                        // none of them is put into no class statement.
                        if (keyValuePair.Value[i].NodeStatus == GraphNodeStatusEnum.Approved)
                        {
                            approvedNodes.Add(uniqueNodeId);
                        }

                        if (keyValuePair.Value[i].NodeStatus == GraphNodeStatusEnum.Rejected)
                        {
                            rejectedNodes.Add(uniqueNodeId);
                        }

                        if (keyValuePair.Value[i].NodeStatus == GraphNodeStatusEnum.InProgress)
                        {
                            inProgressNodes.Add(uniqueNodeId);
                        }

                        // Every group except the last links each of its nodes to this group's
                        // junction, e.g. "1_A(content)---X1((" "))"; the junction id is repeated
                        // once per node, so all nodes of the group meet in one X node.
                        if (nodeKeyValuePair.Count != mermaidNodeCount)
                        {
                            templateBuilder.AppendNode(uniqueNodeId, keyValuePair.Value[i].NodeContent).AppendStraightLine().AppendInterimNode(iterCount).AppendMermaidLine();
                        }
                        else if (nodeKeyValuePair.Count == 1)
                        {
                            templateBuilder.AppendNode(uniqueNodeId, keyValuePair.Value[i].NodeContent).AppendMermaidLine();
                        }
                   }

                    // Once a group of nodes has been processed, enqueue a passthrough node as destination for the nodes from this group.
                    interimNodeQueue.Enqueue("X" + iterCount.ToString());

                    // Enqueue the passthrough node that will serve as the source for the nodes in the next group.
                    nodeQueue.Enqueue("X" + iterCount.ToString());

                    // Increment counter so that nodes and node groups get unique identifiers.
                    iterCount++;
                    // Worked trace: groups A (Ids 1, 2) and B (Id 3) give "1_A(..)---X1" and
                    // "2_A(..)---X1" in the first pass, then "X1-->3_B(..)" in the second; X2 is
                    // enqueued for B but never drawn because no group follows.
                    mermaidNodeCount++;
                }

                // Define the style for every node type
                templateBuilder.AppendApprovedClass().AppendRejectedClass().AppendInProgressClass();

                // Each non-empty status list becomes one statement; Ids 3 and 5 in group A give
                // "class 3_A,5_A, InProgress;" with a comma left after the last id, followed by
                // the escaped line break.
                if (inProgressNodes.Count > 0)
                {
                    templateBuilder.Append("class ");
                    foreach (string val in inProgressNodes)
                    {
                        templateBuilder.Append(val).Append(",");
                    }

                    templateBuilder.Append(" ").AppendMermaidLine("InProgress;");
                }

                // Approved nodes use the same layout, naming the Approved class defined above.
                if (approvedNodes.Count > 0)
                {
                    templateBuilder.Append("class ");
                    foreach (string val in approvedNodes)
                    {
                        templateBuilder.Append(val).Append(",");
                    }

                    templateBuilder.Append(" ").AppendMermaidLine("Approved;");
                }

                // Rejected nodes follow last in the same layout; empty lists produce no statement
                // at all.
                if (rejectedNodes.Count > 0)
                {
                    templateBuilder.Append("class ");
                    foreach (string val in rejectedNodes)
                    {
                        templateBuilder.Append(val).Append(",");
                    }

                    templateBuilder.Append(" ").AppendMermaidLine("Rejected;");
                }
            }

            // Template holds the accumulated Mermaid text with its escaped line breaks, and it is
            // the only member set on the result.
            return new GraphDataResultDTO
            {
                Template = templateBuilder.ToString()
            };
        }
        #endregion
    }
}
