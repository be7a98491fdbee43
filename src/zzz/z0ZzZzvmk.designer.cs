#pragma warning disable

namespace zzz
{
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public static partial class z0ZzZzvmk
    {
        internal static readonly global::System.String z0edk;

        internal static readonly global::System.String z0rdk;

        internal static readonly global::System.String z0tdk;

        internal static readonly global::System.String z0ydk;

        internal static readonly global::System.String[] z0udk;

        internal static readonly global::System.String z0idk;

        internal static readonly global::System.String z0odk;

        internal static readonly global::System.String z0pdk;

        internal static readonly global::System.String z0mdk;

        internal static readonly global::System.String z0ndk;

        internal static readonly global::System.String z0bdk;

        internal static readonly global::System.String z0vdk;

        internal static readonly global::System.String z0cdk;

        internal static readonly global::System.String z0xdk;

        internal static readonly global::System.String z0zdk;

        internal static readonly global::System.String z0lsk;

        internal static readonly global::System.String z0ksk;

        internal static readonly global::System.String z0jsk;

        internal static readonly global::System.String z0hsk;

        internal static readonly global::System.String z0gsk;

        internal static readonly global::System.String z0fsk;

        internal static readonly global::System.String z0dsk;

        internal static readonly global::System.String[] z0ssk;

        internal static readonly global::System.String z0ask;

        internal static readonly global::System.String z0qsk;

        internal static readonly global::System.String z0wsk;

        internal static readonly global::System.String z0esk;

        internal static readonly global::System.String z0rsk;

        internal static readonly global::System.String z0tsk;

        internal static readonly global::System.String z0ysk;

        internal static readonly global::System.String z0usk;

        internal static readonly global::System.String[] z0isk;

        internal static readonly global::System.String z0osk;

        internal static readonly global::System.String[] z0psk;

        internal static readonly global::System.String z0msk;

        internal static readonly global::System.String[] z0nsk;

        internal static readonly global::System.String z0vsk;

        internal static readonly global::System.String z0csk;

        internal static readonly global::System.String z0xsk;

        internal static readonly global::System.String z0zsk;

        internal static readonly global::System.String z0lak;

        internal static readonly global::System.String z0kak;

        internal static readonly global::System.String z0jak;

        internal static readonly global::System.String z0hak;

        internal static readonly global::System.String z0fak;

        internal static readonly global::System.String z0dak;

        internal static readonly global::System.String z0sak;

        internal static readonly global::System.String z0aak;

        internal static readonly global::System.String z0qak;

        internal static readonly global::System.String z0wak;

        internal static readonly global::System.String z0eak;

        internal static readonly global::System.String z0rak;

        internal static readonly global::System.String z0tak;

        internal static readonly global::System.String z0yak;

        internal static readonly global::System.String z0uak;

        internal static readonly global::System.String z0iak;

        internal static readonly global::System.String z0oak;

        internal static readonly global::System.String[] z0pak;

        internal static readonly global::System.String z0mak;

        internal static readonly global::System.String z0nak;

        internal static readonly global::System.String z0bak;

        internal static readonly global::System.String z0vak;

        internal static readonly global::System.String z0cak;

        internal static readonly global::System.String[] z0xak;

        internal static readonly global::System.String z0zak;

        internal static readonly global::System.String z0lqk;

        internal static readonly global::System.String z0kqk;

        internal static readonly global::System.String z0jqk;

        internal static readonly global::System.String z0hqk;

        internal static readonly global::System.String z0gqk;

        internal static readonly global::System.String z0fqk;

        internal static readonly global::System.String z0dqk;

        internal static readonly global::System.String z0sqk;

        internal static readonly global::System.String[] z0aqk;

        internal static readonly global::System.String bh;

        internal static readonly global::System.String z0wqk;

        internal static readonly global::System.String z0eqk;

        internal static readonly global::System.String z0rqk;

        internal static readonly global::System.String z0tqk;

        internal static readonly global::System.String z0yqk;

        internal static readonly global::System.String z0uqk;

        internal static readonly global::System.String z0iqk;

        internal static readonly global::System.String z0oqk;

        internal static readonly global::System.String z0pqk;

        internal static readonly global::System.String z0mqk;

        internal static readonly global::System.String z0nqk;

        internal static readonly global::System.String z0bqk;

        internal static readonly global::System.String z0vqk;

        internal static readonly global::System.String z0cqk;

        internal static readonly global::System.String z0xqk;

        internal static readonly global::System.String z0zqk;

        internal static readonly global::System.String[] z0lwk;

        internal static readonly global::System.String z0kwk;

        internal static readonly global::System.String z0jwk;

        internal static readonly global::System.String z0hwk;

        internal static readonly global::System.String[] z0gwk;

        internal static readonly global::System.String z0fwk;

        internal static readonly global::System.String[] z0dwk;

        internal static readonly global::System.String z0swk;

        internal static readonly global::System.String z0awk;

        internal static readonly global::System.String z0qwk;

        internal static readonly global::System.String z0wwk;

        internal static readonly global::System.String z0ewk;

        internal static readonly global::System.String z0rwk;

        internal static readonly global::System.String z0twk;

        internal static readonly global::System.String z0ywk;

        internal static readonly global::System.String z0uwk;

        internal static readonly global::System.String z0iwk;

        internal static readonly global::System.String z0owk;

        internal static readonly global::System.String z0pwk;

        internal static readonly global::System.String z0mwk;

        internal static readonly global::System.String z0nwk;

        internal static readonly global::System.String z0bwk;

        internal static readonly global::System.String z0vwk;

        internal static readonly global::System.String z0cwk;

        internal static readonly global::System.String z0xwk;

        internal static readonly global::System.String z0zwk;

        internal static readonly global::System.String z0lek;

        internal static readonly global::System.String z0kek;

        internal static readonly global::System.String z0jek;

        internal static readonly global::System.String z0hek;

        internal static readonly global::System.String z0gek;

        internal static readonly global::System.String z0fek;

        internal static readonly global::System.String z0dek;

        internal static readonly global::System.String z0sek;

        internal static readonly global::System.String z0aek;

        internal static readonly global::System.String z0qek;

        internal static readonly global::System.String z0wek;

        internal static readonly global::System.String z0eek;

        internal static readonly global::System.String z0rek;

        internal static readonly global::System.String z0tek;

        internal static readonly global::System.String z0yek;

        internal static readonly global::System.String z0uek;

        internal static readonly global::System.String z0iek;

        internal static readonly global::System.String z0oek;

        internal static readonly global::System.String z0pek;

        internal static readonly global::System.String z0mek;

        internal static readonly global::System.String z0nek;

        internal static readonly global::System.String z0bek;

        internal static readonly global::System.String[] z0vek;

        internal static readonly global::System.String z0cek;

        internal static readonly global::System.String z0xek;

        internal static readonly global::System.String[] z0zek;

        internal static readonly global::System.String[] z0lrk;

        internal static readonly global::System.String z0krk;

        internal static readonly global::System.String z0jrk;

        internal static readonly global::System.String[] z0hrk;

        internal static readonly global::System.String z0grk;

        internal static readonly global::System.String z0frk;

        internal static readonly global::System.String z0drk;

        internal static readonly global::System.String z0srk;

        internal static readonly global::System.String z0ark;

        internal static readonly global::System.String z0qrk;

        internal static readonly global::System.String z0wrk;

        internal static readonly global::System.String z0erk;

        internal static readonly global::System.String z0rrk;

        internal static readonly global::System.String z0trk;

        internal static readonly global::System.String z0yrk;

        internal static readonly global::System.String z0urk;

        internal static readonly global::System.String z0irk;

        internal static readonly global::System.String z0ork;

        internal static readonly global::System.String z0prk;

        internal static readonly global::System.String z0mrk;

        internal static readonly global::System.String z0nrk;

        internal static readonly global::System.String[] z0brk;

        internal static readonly global::System.String z0vrk;

        internal static readonly global::System.String z0crk;

        internal static readonly global::System.String z0xrk;

        internal static readonly global::System.String z0zrk;

        internal static readonly global::System.String z0ltk;

        internal static readonly global::System.String z0ktk;

        internal static readonly global::System.String z0jtk;

        internal static readonly global::System.String z0htk;

        internal static readonly global::System.String z0gtk;

        internal static readonly global::System.String z0ftk;

        internal static readonly global::System.String z0dtk;

        internal static readonly global::System.String z0stk;

        internal static readonly global::System.String z0atk;

        internal static readonly global::System.String z0qtk;

        internal static readonly global::System.String z0wtk;

        internal static readonly global::System.String z0etk;

        internal static readonly global::System.String z0rtk;

        internal static readonly global::System.String z0ttk;

        internal static readonly global::System.String z0ytk;

        internal static readonly global::System.String z0utk;

        internal static readonly global::System.String z0itk;

        internal static readonly global::System.String z0otk;

        internal static readonly global::System.String z0ptk;

        internal static readonly global::System.String z0mtk;

        internal static readonly global::System.String z0ntk;

        internal static readonly global::System.String z0btk;

        internal static readonly global::System.String z0vtk;

        internal static readonly global::System.String z0ctk;

        internal static readonly global::System.String z0xtk;

        internal static readonly global::System.String z0ztk;

        internal static readonly global::System.String z0lyk;

        internal static readonly global::System.String z0kyk;

        internal static readonly global::System.String[] z0jyk;

        internal static readonly global::System.String z0hyk;

        internal static readonly global::System.String z0gyk;

        internal static readonly global::System.String z0fyk;

        internal static readonly global::System.String z0dyk;

        internal static readonly global::System.String z0syk;

        internal static readonly global::System.String z0ayk;

        internal static readonly global::System.String z0qyk;

        private static readonly global::System.Drawing.Color z0wyk;

        internal static readonly global::System.String z0eyk;

        internal static readonly global::System.String z0ryk;

        internal static readonly global::System.String z0tyk;

        internal static readonly global::System.String z0yyk;

        internal static readonly global::System.String z0uyk;

        internal static readonly global::System.String z0iyk;

        internal static readonly global::System.String z0oyk;

        internal static readonly global::System.String z0pyk;

        internal static readonly global::System.String z0myk;

        internal static readonly global::System.String z0nyk;

        internal static readonly global::System.String z0byk;

        internal static readonly global::System.String z0vyk;

        internal static readonly global::System.String[] z0cyk;

        internal static readonly global::System.String z0xyk;

        internal static readonly global::System.String z0zyk;

        internal static readonly global::System.String z0luk;

        internal static readonly global::System.String z0kuk;

        private static readonly global::System.Drawing.Color z0juk;

        internal static readonly global::System.String z0huk;

        internal static readonly global::System.String z0guk;

        internal static readonly global::System.String z0fuk;

        internal static readonly global::System.String z0duk;

        internal static readonly global::System.String z0suk;

        internal static readonly global::System.String z0auk;

        internal static readonly global::System.String z0quk;

        internal static readonly global::System.String z0wuk;

        internal static readonly global::System.String z0euk;

        internal static readonly global::System.String z0ruk;

        internal static readonly global::System.String z0tuk;

        internal static readonly global::System.String z0yuk;

        internal static readonly global::System.String z0uuk;

        internal static readonly global::System.String z0iuk;

        internal static readonly global::System.String z0ouk;

        internal static readonly global::System.String z0puk;

        internal static readonly global::System.String z0muk;

        internal static readonly global::System.String z0nuk;

        internal static readonly global::System.String z0buk;

        internal static readonly global::System.String[] z0vuk;

        internal static readonly global::System.String z0cuk;

        internal static readonly global::System.String z0xuk;

        internal static readonly global::System.String z0zuk;

        internal static readonly global::System.String z0lik;

        internal static readonly global::System.String z0kik;

        internal static readonly global::System.String z0jik;

        internal static readonly global::System.String z0hik;

        internal static readonly global::System.String z0gik;

        internal static readonly global::System.String z0fik;

        internal static readonly global::System.String z0dik;

        internal static readonly global::System.String z0sik;

        internal static readonly global::System.String z0aik;

        internal static readonly global::System.String z0qik;

        internal static readonly global::System.String z0wik;

        internal static readonly global::System.String z0eik;

        internal static readonly global::System.String z0rik;

        internal static readonly global::System.String z0tik;

        internal static readonly global::System.String z0yik;

        internal static readonly global::System.String z0uik;

        internal static readonly global::System.String z0iik;

        internal static readonly global::System.String z0oik;

        internal static readonly global::System.String z0pik;

        internal static readonly global::System.String z0mik;

        internal static readonly global::System.String z0nik;

        internal static readonly global::System.String z0bik;

        internal static readonly global::System.String z0vik;

        internal static readonly global::System.String z0cik;

        internal static readonly global::System.String z0xik;

        internal static readonly global::System.String z0zik;

        internal static readonly global::System.String z0lok;

        internal static readonly global::System.String z0kok;

        internal static readonly global::System.String z0jok;

        internal static readonly global::System.String z0hok;

        internal static readonly global::System.String z0gok;

        internal static readonly global::System.String z0fok;

        internal static readonly global::System.String[] z0dok;

        internal static readonly global::System.String z0sok;

        internal static readonly global::System.String z0aok;

        internal static readonly global::System.String[] z0qok;

        internal static readonly global::System.String z0wok;

        internal static readonly global::System.String z0eok;

        internal static readonly global::System.String z0rok;

        internal static readonly global::System.String z0tok;

        internal static readonly global::System.String z0yok;

        internal static readonly global::System.String z0uok;

        internal static readonly global::System.String z0iok;

        internal static readonly global::System.String[] z0ook;

        internal static readonly global::System.String z0pok;

        internal static readonly global::System.String z0mok;

        internal static readonly global::System.String z0nok;

        internal static readonly global::System.String z0bok;

        internal static readonly global::System.String z0cok;

        internal static readonly global::System.String[] z0xok;

        internal static readonly global::System.String z0zok;

        internal static readonly global::System.String z0lpk;

        internal static readonly global::System.String[] z0kpk;

        internal static readonly global::System.String z0jpk;

        internal static readonly global::System.String z0hpk;

        internal static readonly global::System.String z0fpk;

        internal static readonly global::System.String z0dpk;

        internal static readonly global::System.String z0spk;

        internal static readonly global::System.String z0apk;

        internal static readonly global::System.String z0qpk;

        internal static readonly global::System.String[] z0wpk;

        internal static readonly global::System.String z0epk;

        internal static readonly global::System.String z0rpk;

        internal static readonly global::System.String z0tpk;

        internal static readonly global::System.String z0ypk;

        internal static readonly global::System.String z0upk;

        internal static readonly global::System.String z0ipk;

        internal static readonly global::System.String z0opk;

        internal static readonly global::System.String z0ppk;

        internal static readonly global::System.String z0mpk;

        internal static readonly global::System.String z0npk;

        internal static readonly global::System.String z0bpk;

        internal static readonly global::System.String z0vpk;

        internal static readonly global::System.String[] z0cpk;

        internal static readonly global::System.String z0xpk;

        internal static readonly global::System.String z0zpk;

        internal static readonly global::System.String z0lmk;

        internal static readonly global::System.String[] z0kmk;

        internal static readonly global::System.String z0jmk;

        internal static readonly global::System.String z0hmk;

        internal static readonly global::System.String z0gmk;

        internal static readonly global::System.String z0fmk;

        internal static readonly global::System.String z0dmk;

        internal static readonly global::System.String z0smk;

        internal static readonly global::System.String z0amk;

        internal static readonly global::System.String z0qmk;

        internal static readonly global::System.String z0wmk;

        internal static readonly global::System.String z0emk;

        internal static readonly global::System.String z0rmk;

        internal static readonly global::System.String z0tmk;

        internal static readonly global::System.String z0ymk;

        internal static readonly global::System.String z0umk;

        internal static readonly global::System.String z0imk;

        internal static readonly global::System.String z0omk;

        internal static readonly global::System.String z0pmk;

        internal static readonly global::System.String z0mmk;

        internal static readonly global::System.String z0nmk;

        internal static readonly global::System.String[] z0bmk;

        internal static readonly global::System.String z0vmk;

        internal static readonly global::System.String z0cmk;

        internal static readonly global::System.String z0xmk;

        internal static readonly global::System.String z0zmk;

        internal static readonly global::System.String z0lnk;

        internal static readonly global::System.String z0knk;

        internal static readonly global::System.String z0jnk;

        internal static readonly global::System.String z0hnk;

        internal static readonly global::System.String z0gnk;

        internal static readonly global::System.String z0fnk;

        internal static readonly global::System.String z0dnk;

        internal static readonly global::System.String z0snk;

        internal static readonly global::System.String z0ank;

        internal static readonly global::System.String z0qnk;

        internal static readonly global::System.String[] z0wnk;

        internal static readonly global::System.String z0enk;

        internal static readonly global::System.String z0rnk;

        internal static readonly global::System.String z0tnk;

        internal static readonly global::System.String z0unk;

        internal static readonly global::System.String z0ink;

        internal static readonly global::System.String z0onk;

        internal static readonly global::System.String z0pnk;

        internal static readonly global::System.String z0mnk;

        internal static readonly global::System.String z0nnk;

        internal static readonly global::System.String z0bnk;

        internal static readonly global::System.String z0vnk;

        internal static readonly global::System.String[] z0cnk;

        internal static readonly global::System.String z0xnk;

        internal static readonly global::System.String z0znk;

        internal static readonly global::System.String z0lbk;

        internal static readonly global::System.String z0kbk;

        internal static readonly global::System.String z0jbk;

        internal static readonly global::System.String z0hbk;

        internal static readonly global::System.String z0gbk;

        internal static readonly global::System.String z0fbk;

        internal static readonly global::System.String z0dbk;

        internal static readonly global::System.String z0sbk;

        internal static readonly global::System.String z0abk;

        internal static readonly global::System.String z0qbk;

        internal static readonly global::System.String[] z0wbk;

        internal static readonly global::System.String z0ebk;

        internal static readonly global::System.String z0rbk;

        internal static readonly global::System.String z0tbk;

        internal static readonly global::System.String z0ybk;

        private static readonly global::System.Drawing.Color z0ubk;

        internal static readonly global::System.String z0ibk;

        internal static readonly global::System.String z0obk;

        internal static readonly global::System.String z0pbk;

        internal static readonly global::System.String z0mbk;

        internal static readonly global::System.String z0nbk;

        internal static readonly global::System.String z0vbk;

        internal static readonly global::System.String z0cbk;

        internal static readonly global::System.String z0xbk;

        internal static readonly global::System.String z0zbk;

        internal static readonly global::System.String z0lvk;

        internal static readonly global::System.String z0kvk;

        internal static readonly global::System.String z0jvk;

        internal static readonly global::System.String z0hvk;

        internal static readonly global::System.String z0gvk;

        internal static readonly global::System.String z0dvk;

        internal static readonly global::System.String z0svk;

        internal static readonly global::System.String z0avk;

        internal static readonly global::System.String[] z0qvk;

        internal static readonly global::System.String z0wvk;

        internal static readonly global::System.String z0evk;

        internal static readonly global::System.String z0rvk;

        internal static readonly global::System.String z0tvk;

        internal static readonly global::System.String z0yvk;

        internal static readonly global::System.String z0uvk;

        internal static readonly global::System.String z0ivk;

        internal static readonly global::System.String z0ovk;

        internal static readonly global::System.String z0pvk;

        internal static readonly global::System.String z0mvk;

        internal static readonly global::System.String z0nvk;

        internal static readonly global::System.String z0bvk;

        internal static readonly global::System.String z0vvk;

        internal static readonly global::System.String z0cvk;

        internal static readonly global::System.String z0xvk;

        internal static readonly global::System.String z0zvk;

        internal static readonly global::System.String z0lck;

        internal static readonly global::System.String z0kck;

        internal static readonly global::System.String z0jck;

        internal static readonly global::System.String z0hck;

        internal static readonly global::System.String z0gck;

        internal static readonly global::System.String z0fck;

        internal static readonly global::System.String z0dck;

        internal static readonly global::System.String z0sck;

        internal static readonly global::System.String z0ack;

        internal static readonly global::System.String z0qck;

        internal static readonly global::System.String z0wck;

        internal static readonly global::System.String z0eck;

        internal static readonly global::System.String z0rck;

        internal static readonly global::System.String z0tck;

        internal static readonly global::System.String z0yck;

        internal static readonly global::System.String z0uck;

        internal static readonly global::System.String z0ick;

        internal static readonly global::System.String z0ock;

        internal static readonly global::System.String z0pck;

        internal static readonly global::System.String z0mck;

        internal static readonly global::System.String z0nck;

        internal static readonly global::System.String z0bck;

        internal static readonly global::System.String z0vck;

        internal static readonly global::System.String z0cck;

        internal static readonly global::System.String z0xck;

        internal static readonly global::System.String z0zck;

        internal static readonly global::System.String z0lxk;

        internal static readonly global::System.String z0kxk;

        internal static readonly global::System.String z0jxk;

        internal static readonly global::System.String z0hxk;

        internal static readonly global::System.String[] z0gxk;

        internal static readonly global::System.String z0fxk;

        internal static readonly global::System.String z0dxk;

        internal static readonly global::System.String[] z0sxk;

        internal static readonly global::System.String[] z0axk;

        internal static readonly global::System.String z0qxk;

        internal static readonly global::System.String z0wxk;

        internal static readonly global::System.String z0exk;

        internal static readonly global::System.String z0rxk;

        internal static readonly global::System.String z0txk;

        internal static readonly global::System.String z0yxk;

        internal static readonly global::System.String z0uxk;

        internal static readonly global::System.String z0ixk;

        internal static readonly global::System.String z0oxk;

        internal static readonly global::System.String[] z0pxk;

        internal static readonly global::System.String z0mxk;

        internal static readonly global::System.String[] z0nxk;

        internal static readonly global::System.String z0bxk;

        internal static readonly global::System.String[] z0vxk;

        internal static readonly global::System.String z0cxk;

        internal static readonly global::System.String z0xxk;

        internal static readonly global::System.String z0zxk;

        internal static readonly global::System.String z0lzk;

        internal static readonly global::System.String[] z0kzk;

        internal static readonly global::System.String z0jzk;

        internal static readonly global::System.String z0hzk;

        internal static readonly global::System.String z0gzk;

        internal static readonly global::System.String z0fzk;

        internal static readonly global::System.String z0dzk;

        internal static readonly global::System.String z0szk;

        internal static readonly global::System.String[] z0azk;

        internal static readonly global::System.String z0qzk;

        internal static readonly global::System.String z0wzk;

        internal static readonly global::System.String z0ezk;

        internal static readonly global::System.String z0rzk;

        internal static readonly global::System.String z0tzk;

        internal static readonly global::System.String z0yzk;

        internal static readonly global::System.String z0uzk;

        private static readonly global::System.Drawing.Color z0izk;

        internal static readonly global::System.String z0ozk;

        internal static readonly global::System.String z0pzk;

        internal static readonly global::System.String z0mzk;

        internal static readonly global::System.String z0nzk;

        internal static readonly global::System.String[] z0bzk;

        internal static readonly global::System.String z0vzk;

        internal static readonly global::System.String z0czk;

        internal static readonly global::System.String z0xzk;

        internal static readonly global::System.String z0zzk;

        internal static readonly global::System.String z0llj;

        internal static readonly global::System.String z0klj;

        internal static readonly global::System.String[] z0jlj;

        internal static readonly global::System.String z0hlj;

        internal static readonly global::System.String z0glj;

        internal static readonly global::System.String z0flj;

        internal static readonly global::System.String z0dlj;

        internal static readonly global::System.String[] z0slj;

        internal static readonly global::System.String z0alj;

        internal static readonly global::System.String z0qlj;

        internal static readonly global::System.String z0wlj;

        internal static readonly global::System.String[] z0elj;

        internal static readonly global::System.String z0rlj;

        internal static readonly global::System.String z0tlj;

        internal static readonly global::System.String z0ylj;

        internal static readonly global::System.String z0ulj;

        internal static readonly global::System.String z0ilj;

        internal static readonly global::System.String z0olj;

        internal static readonly global::System.String z0plj;

        internal static readonly global::System.String z0mlj;

        internal static readonly global::System.String z0nlj;

        internal static readonly global::System.String z0blj;

        internal static readonly global::System.String z0vlj;

        internal static readonly global::System.String z0clj;

        internal static readonly global::System.String z0xlj;

        internal static readonly global::System.String z0zlj;

        internal static readonly global::System.String z0lkj;

        internal static readonly global::System.String z0kkj;

        internal static readonly global::System.String z0jkj;

        internal static readonly global::System.String z0hkj;

        internal static readonly global::System.String z0gkj;

        internal static readonly global::System.String z0fkj;

        internal static readonly global::System.String[] z0dkj;

        internal static readonly global::System.String z0skj;

        internal static readonly global::System.String z0akj;

        internal static readonly global::System.String z0qkj;

        internal static readonly global::System.String z0wkj;

        internal static readonly global::System.String z0ekj;

        internal static readonly global::System.String z0rkj;

        internal static readonly global::System.String z0tkj;

        internal static readonly global::System.String z0ykj;

        internal static readonly global::System.String z0ukj;

        internal static readonly global::System.String z0ikj;

        internal static readonly global::System.String z0okj;

        internal static readonly global::System.String[] z0pkj;

        internal static readonly global::System.String z0mkj;

        internal static readonly global::System.String z0nkj;

        internal static readonly global::System.String z0bkj;

        internal static readonly global::System.String z0vkj;

        internal static readonly global::System.String z0ckj;

        internal static readonly global::System.String z0xkj;

        private static readonly global::System.Drawing.Color z0zkj;

        internal static readonly global::System.String z0ljj;

        internal static readonly global::System.String z0kjj;

        internal static readonly global::System.String z0jjj;

        internal static readonly global::System.String z0hjj;

        internal static readonly global::System.String z0gjj;

        internal static readonly global::System.String z0fjj;

        internal static readonly global::System.String[] z0djj;

        internal static readonly global::System.String z0sjj;

        internal static readonly global::System.String z0ajj;

        internal static readonly global::System.String z0qjj;

        internal static readonly global::System.String z0wjj;

        internal static readonly global::System.String z0ejj;

        internal static readonly global::System.String z0rjj;

        internal static readonly global::System.String z0tjj;

        internal static readonly global::System.String z0yjj;

        internal static readonly global::System.String z0ujj;

        internal static readonly global::System.String z0ijj;

        internal static readonly global::System.String z0ojj;

        internal static readonly global::System.String z0pjj;

        internal static readonly global::System.String z0mjj;

        internal static readonly global::System.String z0njj;

        internal static readonly global::System.String z0bjj;

        internal static readonly global::System.String[] z0vjj;

        internal static readonly global::System.String z0cjj;

        internal static readonly global::System.String z0xjj;

        internal static readonly global::System.String z0zjj;

        internal static readonly global::System.String z0lhj;

        private static readonly global::System.Drawing.Color z0khj;

        internal static readonly global::System.String z0jhj;

        internal static readonly global::System.String z0hhj;

        internal static readonly global::System.String[] z0ghj;

        internal static readonly global::System.String z0fhj;

        internal static readonly global::System.String z0dhj;

        internal static readonly global::System.String z0shj;

        internal static readonly global::System.String z0ahj;

        internal static readonly global::System.String z0qhj;

        internal static readonly global::System.String z0whj;

        internal static readonly global::System.String z0ehj;

        internal static readonly global::System.String z0rhj;

        internal static readonly global::System.String z0thj;

        internal static readonly global::System.String z0yhj;

        internal static readonly global::System.String z0uhj;

        internal static readonly global::System.String z0ihj;

        internal static readonly global::System.String z0ohj;

        internal static readonly global::System.String z0phj;

        internal static readonly global::System.String z0mhj;

        internal static readonly global::System.String z0nhj;

        internal static readonly global::System.String z0bhj;

        internal static readonly global::System.String z0vhj;

        internal static readonly global::System.String z0chj;

        internal static readonly global::System.String z0xhj;

        internal static readonly global::System.String z0zhj;

        internal static readonly global::System.String z0lgj;

        internal static readonly global::System.String z0kgj;

        internal static readonly global::System.String z0jgj;

        internal static readonly global::System.String z0hgj;

        internal static readonly global::System.String z0ggj;

        internal static readonly global::System.String z0fgj;

        internal static readonly global::System.String z0dgj;

        internal static readonly global::System.String z0sgj;

        internal static readonly global::System.String z0agj;

        internal static readonly global::System.String z0qgj;

        internal static readonly global::System.String z0wgj;

        internal static readonly global::System.String z0egj;

        internal static readonly global::System.String z0rgj;

        internal static readonly global::System.String z0tgj;

        internal static readonly global::System.String z0ygj;

        internal static readonly global::System.String z0ugj;

        internal static readonly global::System.String z0igj;

        internal static readonly global::System.String z0ogj;

        internal static readonly global::System.String z0pgj;

        internal static readonly global::System.String z0mgj;

        internal static readonly global::System.String z0ngj;

        internal static readonly global::System.String z0bgj;

        internal static readonly global::System.String z0vgj;

        internal static readonly global::System.String z0cgj;

        internal static readonly global::System.String z0xgj;

        internal static readonly global::System.String z0zgj;

        internal static readonly global::System.String z0lfj;

        internal static readonly global::System.String z0kfj;

        internal static readonly global::System.String z0jfj;

        internal static readonly global::System.String z0hfj;

        internal static readonly global::System.String z0gfj;

        internal static readonly global::System.String z0ffj;

        internal static readonly global::System.String z0dfj;

        internal static readonly global::System.String z0sfj;

        internal static readonly global::System.String[] z0afj;

        internal static readonly global::System.String z0qfj;

        internal static readonly global::System.String[] z0wfj;

        internal static readonly global::System.String z0efj;

        internal static readonly global::System.String z0rfj;

        private static readonly global::System.Drawing.Color z0tfj;

        internal static readonly global::System.String z0yfj;

        internal static readonly global::System.String z0ufj;

        internal static readonly global::System.String z0ifj;

        internal static readonly global::System.String z0ofj;

        internal static readonly global::System.String z0pfj;

        internal static readonly global::System.String z0mfj;

        internal static readonly global::System.String z0nfj;

        internal static readonly global::System.String z0bfj;

        internal static readonly global::System.String z0vfj;

        internal static readonly global::System.String z0cfj;

        internal static readonly global::System.String z0xfj;

        internal static readonly global::System.String z0zfj;

        internal static readonly global::System.String z0ldj;

        internal static readonly global::System.String z0kdj;

        internal static readonly global::System.String z0jdj;

        internal static readonly global::System.String z0hdj;

        internal static readonly global::System.String z0gdj;

        internal static readonly global::System.String z0fdj;

        internal static readonly global::System.String[] z0ddj;

        internal static readonly global::System.String z0sdj;

        internal static readonly global::System.String z0adj;

        internal static readonly global::System.String[] z0qdj;

        internal static readonly global::System.String z0wdj;

        internal static readonly global::System.String[] z0edj;

        internal static readonly global::System.String z0rdj;

        internal static readonly global::System.String z0tdj;

        internal static readonly global::System.String z0ydj;

        internal static readonly global::System.String z0udj;

        internal static readonly global::System.String z0idj;

        internal static readonly global::System.String[] z0odj;

        internal static readonly global::System.String z0pdj;

        internal static readonly global::System.String z0mdj;

        internal static readonly global::System.String z0ndj;

        internal static readonly global::System.String z0bdj;

        internal static readonly global::System.String z0vdj;

        internal static readonly global::System.String z0cdj;

        internal static readonly global::System.String z0xdj;

        internal static readonly global::System.String z0zdj;

        internal static readonly global::System.String z0lsj;

        internal static readonly global::System.String z0ksj;

        internal static readonly global::System.String z0jsj;

        internal static readonly global::System.String[] z0hsj;

        internal static readonly global::System.String[] z0gsj;

        internal static readonly global::System.String z0fsj;

        internal static readonly global::System.String z0dsj;

        internal static readonly global::System.String z0ssj;

        internal static readonly global::System.String z0asj;

        internal static readonly global::System.String z0qsj;

        internal static readonly global::System.String z0wsj;

        internal static readonly global::System.String z0esj;

        internal static readonly global::System.String z0rsj;

        internal static readonly global::System.String z0tsj;

        internal static readonly global::System.String z0ysj;

        internal static readonly global::System.String z0usj;

        internal static readonly global::System.String z0isj;

        internal static readonly global::System.String[] z0osj;

        internal static readonly global::System.String z0psj;

        internal static readonly global::System.String z0msj;

        internal static readonly global::System.String[] z0nsj;

        internal static readonly global::System.String z0bsj;

        internal static readonly global::System.String z0vsj;

        internal static readonly global::System.String z0csj;

        internal static readonly global::System.String z0xsj;

        internal static readonly global::System.String z0zsj;

        internal static readonly global::System.String z0laj;

        internal static readonly global::System.String z0kaj;

        internal static readonly global::System.String z0jaj;

        internal static readonly global::System.String z0haj;

        internal static readonly global::System.String z0gaj;

        internal static readonly global::System.String z0faj;

        internal static readonly global::System.String z0daj;

        internal static readonly global::System.String z0saj;

        internal static readonly global::System.String z0aaj;

        internal static readonly global::System.String z0qaj;

        internal static readonly global::System.String z0waj;

        internal static readonly global::System.String z0eaj;

        internal static readonly global::System.String z0raj;

        internal static readonly global::System.String z0taj;

        internal static readonly global::System.String z0yaj;

        internal static readonly global::System.String z0uaj;

        internal static readonly global::System.String z0iaj;

        internal static readonly global::System.String z0oaj;

        internal static readonly global::System.String z0paj;

        internal static readonly global::System.String z0maj;

        internal static readonly global::System.String z0naj;

        internal static readonly global::System.String z0baj;

        internal static readonly global::System.String z0vaj;

        internal static readonly global::System.String[] z0caj;

        internal static readonly global::System.String z0xaj;

        internal static readonly global::System.String z0zaj;

        internal static readonly global::System.String z0lqj;

        internal static readonly global::System.String z0kqj;

        internal static readonly global::System.String z0jqj;

        internal static readonly global::System.String z0hqj;

        internal static readonly global::System.String z0gqj;

        internal static readonly global::System.String z0fqj;

        internal static readonly global::System.String z0dqj;

        internal static readonly global::System.String z0sqj;

        internal static readonly global::System.String z0aqj;

        internal static readonly global::System.String[] z0qqj;

        internal static readonly global::System.String z0wqj;

        internal static readonly global::System.String[] z0eqj;

        internal static readonly global::System.String z0rqj;

        internal static readonly global::System.String z0tqj;

        internal static readonly global::System.String z0yqj;

        internal static readonly global::System.String[] z0uqj;

        internal static readonly global::System.String z0iqj;

        internal static readonly global::System.String[] z0oqj;

        internal static readonly global::System.String z0pqj;

        internal static readonly global::System.String z0mqj;

        internal static readonly global::System.String z0nqj;

        internal static readonly global::System.String z0bqj;

        internal static readonly global::System.String z0vqj;

        internal static readonly global::System.String[] z0cqj;

        internal static readonly global::System.String z0xqj;

        internal static readonly global::System.String z0zqj;

        internal static readonly global::System.String z0lwj;

        internal static readonly global::System.String z0kwj;

        internal static readonly global::System.String z0jwj;

        private static readonly global::System.Drawing.Color z0hwj;

        internal static readonly global::System.String z0gwj;

        internal static readonly global::System.String z0fwj;

        internal static readonly global::System.String z0dwj;

        internal static readonly global::System.String z0swj;

        internal static readonly global::System.String z0awj;

        internal static readonly global::System.String z0qwj;

        internal static readonly global::System.String z0wwj;

        internal static readonly global::System.String z0ewj;

        internal static readonly global::System.String z0rwj;

        internal static readonly global::System.String z0twj;

        internal static readonly global::System.String z0ywj;

        internal static readonly global::System.String z0uwj;

        internal static readonly global::System.String z0iwj;

        internal static readonly global::System.String z0owj;

        internal static readonly global::System.String z0pwj;

        internal static readonly global::System.String z0mwj;

        internal static readonly global::System.String z0nwj;

        internal static readonly global::System.String z0bwj;

        internal static readonly global::System.String z0vwj;

        internal static readonly global::System.String z0cwj;

        internal static readonly global::System.String z0xwj;

        internal static readonly global::System.String z0zwj;

        internal static readonly global::System.String z0lej;

        internal static readonly global::System.String z0kej;

        internal static readonly global::System.String z0jej;

        internal static readonly global::System.String z0hej;

        internal static readonly global::System.String z0gej;

        internal static readonly global::System.String[] z0fej;

        internal static readonly global::System.String z0dej;

        internal static readonly global::System.String z0sej;

        internal static readonly global::System.String[] z0aej;

        internal static readonly global::System.String z0qej;

        internal static readonly global::System.String[] z0wej;

        internal static readonly global::System.String z0eej;

        internal static readonly global::System.String z0rej;

        internal static readonly global::System.String z0tej;

        internal static readonly global::System.String z0yej;

        internal static readonly global::System.String z0uej;

        internal static readonly global::System.String z0iej;

        internal static readonly global::System.String z0oej;

        internal static readonly global::System.String z0pej;

        internal static readonly global::System.String z0mej;

        internal static readonly global::System.String z0nej;

        internal static readonly global::System.String z0bej;

        internal static readonly global::System.String z0vej;

        internal static readonly global::System.String z0cej;

        internal static readonly global::System.String z0xej;

        internal static readonly global::System.String z0zej;

        internal static readonly global::System.String z0lrj;

        internal static readonly global::System.String z0krj;

        internal static readonly global::System.String z0jrj;

        internal static readonly global::System.String z0hrj;

        internal static readonly global::System.String z0grj;

        internal static readonly global::System.String z0frj;

        internal static readonly global::System.String z0drj;

        internal static readonly global::System.String[] z0srj;

        internal static readonly global::System.String z0arj;

        internal static readonly global::System.String z0qrj;

        internal static readonly global::System.String z0wrj;

        internal static readonly global::System.String z0erj;

        internal static readonly global::System.String z0rrj;

        internal static readonly global::System.String z0trj;

        internal static readonly global::System.String z0yrj;

        internal static readonly global::System.String z0urj;

        internal static readonly global::System.String z0irj;

        internal static readonly global::System.String z0orj;

        internal static readonly global::System.String[] z0prj;

        internal static readonly global::System.String z0mrj;

        internal static readonly global::System.String z0nrj;

        internal static readonly global::System.String z0brj;

        internal static readonly global::System.String z0vrj;

        internal static readonly global::System.String z0crj;

        internal static readonly global::System.String z0xrj;

        internal static readonly global::System.String z0zrj;

        internal static readonly global::System.String z0ltj;

        internal static readonly global::System.String z0ktj;

        internal static readonly global::System.String[] z0htj;

        internal static readonly global::System.String z0gtj;

        internal static readonly global::System.String z0ftj;

        internal static readonly global::System.String z0dtj;

        internal static readonly global::System.String z0stj;

        internal static readonly global::System.String z0atj;

        internal static readonly global::System.String z0qtj;

        internal static readonly global::System.String z0wtj;

        internal static readonly global::System.String[] z0etj;

        internal static readonly global::System.String z0rtj;

        internal static readonly global::System.String[] z0ttj;

        internal static readonly global::System.String z0ytj;

        internal static readonly global::System.String z0utj;

        internal static readonly global::System.String z0itj;

        internal static readonly global::System.String z0otj;

        internal static readonly global::System.String z0ptj;

        internal static readonly global::System.String z0mtj;

        internal static readonly global::System.String z0ntj;

        internal static readonly global::System.String z0btj;

        internal static readonly global::System.String z0vtj;

        internal static readonly global::System.String z0ctj;

        internal static readonly global::System.String z0xtj;

        internal static readonly global::System.String z0ztj;

        internal static readonly global::System.String z0lyj;

        internal static readonly global::System.String z0kyj;

        internal static readonly global::System.String z0jyj;

        internal static readonly global::System.String z0hyj;

        internal static readonly global::System.String z0gyj;

        internal static readonly global::System.String z0fyj;

        internal static readonly global::System.String z0dyj;

        internal static readonly global::System.String z0syj;

        internal static readonly global::System.String z0ayj;

        internal static readonly global::System.String z0qyj;

        internal static readonly global::System.String z0wyj;

        internal static readonly global::System.String[] z0eyj;

        internal static readonly global::System.String z0ryj;

        internal static readonly global::System.String z0tyj;

        internal static readonly global::System.String z0yyj;

        internal static readonly global::System.String z0uyj;

        internal static readonly global::System.String z0iyj;

        internal static readonly global::System.String z0oyj;

        internal static readonly global::System.String[] z0pyj;

        internal static readonly global::System.String z0myj;

        internal static readonly global::System.String z0nyj;

        internal static readonly global::System.String z0byj;

        internal static readonly global::System.String z0vyj;

        internal static readonly global::System.String z0cyj;

        internal static readonly global::System.String z0xyj;

        internal static readonly global::System.String z0zyj;

        internal static readonly global::System.String z0luj;

        internal static readonly global::System.String z0kuj;

        internal static readonly global::System.String z0juj;

        internal static readonly global::System.String[] z0huj;

        internal static readonly global::System.String z0guj;

        internal static readonly global::System.String z0fuj;

        internal static readonly global::System.String z0duj;

        internal static readonly global::System.String z0suj;

        internal static readonly global::System.String z0auj;

        internal static readonly global::System.String z0quj;

        internal static readonly global::System.String[] z0wuj;

        internal static readonly global::System.String z0euj;

        internal static readonly global::System.String[] z0ruj;

        internal static readonly global::System.String z0tuj;

        internal static readonly global::System.String z0yuj;

        internal static readonly global::System.String z0uuj;

        internal static readonly global::System.String z0iuj;

        internal static readonly global::System.String z0ouj;

        internal static readonly global::System.String z0puj;

        internal static readonly global::System.String z0muj;

        internal static readonly global::System.String z0nuj;

        internal static readonly global::System.String z0buj;

        internal static readonly global::System.String z0vuj;

        internal static readonly global::System.String z0cuj;

        internal static readonly global::System.String z0xuj;

        internal static readonly global::System.String z0zuj;

        internal static readonly global::System.String z0lij;

        internal static readonly global::System.String z0kij;

        internal static readonly global::System.String z0jij;

        internal static readonly global::System.String z0hij;

        internal static readonly global::System.String z0gij;

        internal static readonly global::System.String z0fij;

        internal static readonly global::System.String z0dij;

        internal static readonly global::System.String[] z0sij;

        internal static readonly global::System.String[] z0aij;

        internal static readonly global::System.String[] z0qij;

        internal static readonly global::System.String z0wij;

        internal static readonly global::System.String[] z0eij;

        internal static readonly global::System.String z0rij;

        internal static readonly global::System.String z0tij;

        internal static readonly global::System.String z0yij;

        internal static readonly global::System.String z0uij;

        internal static readonly global::System.String z0iij;

        internal static readonly global::System.String z0oij;

        internal static readonly global::System.String z0pij;

        internal static readonly global::System.String z0mij;

        internal static readonly global::System.String z0nij;

        internal static readonly global::System.String z0bij;

        internal static readonly global::System.String z0vij;

        internal static readonly global::System.String[] z0cij;

        internal static readonly global::System.String z0xij;

        internal static readonly global::System.String z0zij;

        internal static readonly global::System.String z0loj;

        internal static readonly global::System.String z0koj;

        internal static readonly global::System.String z0joj;

        internal static readonly global::System.String z0hoj;

        internal static readonly global::System.String z0goj;

        internal static readonly global::System.String z0foj;

        internal static readonly global::System.String z0doj;

        internal static readonly global::System.String z0soj;

        internal static readonly global::System.String[] z0aoj;

        internal static readonly global::System.String z0qoj;

        internal static readonly global::System.String[] z0woj;

        internal static readonly global::System.String[] z0eoj;

        internal static readonly global::System.String z0roj;

        internal static readonly global::System.String z0toj;

        internal static readonly global::System.String[] z0yoj;

        internal static readonly global::System.String z0uoj;

        internal static readonly global::System.String z0ioj;

        internal static readonly global::System.String z0ooj;

        internal static readonly global::System.String z0poj;

        internal static readonly global::System.String z0moj;

        internal static readonly global::System.String z0noj;

        internal static readonly global::System.String[] z0boj;

        internal static readonly global::System.String z0voj;

        internal static readonly global::System.String z0coj;

        internal static readonly global::System.String z0xoj;

        internal static readonly global::System.String z0zoj;

        internal static readonly global::System.String z0lpj;

        internal static readonly global::System.String z0kpj;

        internal static readonly global::System.String z0jpj;

        internal static readonly global::System.String z0hpj;

        internal static readonly global::System.String[] z0gpj;

        internal static readonly global::System.String z0fpj;

        internal static readonly global::System.String z0dpj;

        internal static readonly global::System.String[] z0spj;

        internal static readonly global::System.String z0apj;

        internal static readonly global::System.String z0qpj;

        internal static readonly global::System.String z0wpj;

        internal static readonly global::System.String z0epj;

        internal static readonly global::System.String z0rpj;

        internal static readonly global::System.String z0tpj;

        internal static readonly global::System.String z0ypj;

        internal static readonly global::System.String z0upj;

        internal static readonly global::System.String[] z0ipj;

        internal static readonly global::System.String z0opj;

        internal static readonly global::System.String z0ppj;

        internal static readonly global::System.String z0mpj;

        internal static readonly global::System.String z0npj;

        internal static readonly global::System.String z0bpj;

        internal static readonly global::System.String z0vpj;

        internal static readonly global::System.String z0cpj;

        internal static readonly global::System.String z0xpj;

        internal static readonly global::System.String z0zpj;

        internal static readonly global::System.String z0lmj;

        internal static readonly global::System.String z0kmj;

        internal static readonly global::System.String z0jmj;

        internal static readonly global::System.String z0hmj;

        internal static readonly global::System.String[] z0gmj;

        internal static readonly global::System.String z0fmj;

        internal static readonly global::System.String z0dmj;

        internal static readonly global::System.String z0smj;

        internal static readonly global::System.String z0amj;

        internal static readonly global::System.String z0qmj;

        internal static readonly global::System.String z0wmj;

        internal static readonly global::System.String z0emj;

        internal static readonly global::System.String z0rmj;

        internal static readonly global::System.String z0tmj;

        internal static readonly global::System.String z0umj;

        internal static readonly global::System.String z0imj;

        internal static readonly global::System.String z0omj;

        internal static readonly global::System.String z0pmj;

        internal static readonly global::System.String z0mmj;

        internal static readonly global::System.String z0nmj;

        internal static readonly global::System.String z0bmj;

        internal static readonly global::System.String z0vmj;

        internal static readonly global::System.String z0cmj;

        internal static readonly global::System.String z0xmj;

        internal static readonly global::System.String z0zmj;

        internal static readonly global::System.String z0lnj;

        internal static readonly global::System.String z0knj;

        internal static readonly global::System.String z0jnj;

        internal static readonly global::System.String z0hnj;

        internal static readonly global::System.String z0gnj;

        internal static readonly global::System.String[] z0fnj;

        internal static readonly global::System.String z0dnj;

        internal static readonly global::System.String z0snj;

        internal static readonly global::System.String z0anj;

        internal static readonly global::System.String z0qnj;

        internal static readonly global::System.String z0wnj;

        internal static readonly global::System.String z0enj;

        internal static readonly global::System.String z0rnj;

        internal static readonly global::System.String z0tnj;

        internal static readonly global::System.String z0ynj;

        internal static readonly global::System.String z0unj;

        internal static readonly global::System.String z0inj;

        internal static readonly global::System.String z0onj;

        internal static readonly global::System.String z0pnj;

        internal static readonly global::System.String z0mnj;

        internal static readonly global::System.String z0nnj;

        internal static readonly global::System.String z0vnj;

        internal static readonly global::System.String z0cnj;

        internal static readonly global::System.String z0xnj;

        internal static readonly global::System.String z0znj;

        internal static readonly global::System.String z0lbj;

        internal static readonly global::System.String z0kbj;

        internal static readonly global::System.String z0jbj;

        internal static readonly global::System.String z0hbj;

        internal static readonly global::System.String z0gbj;

        internal static readonly global::System.String z0fbj;

        internal static readonly global::System.String z0dbj;

        internal static readonly global::System.String z0sbj;

        internal static readonly global::System.String z0abj;

        internal static readonly global::System.String z0qbj;

        internal static readonly global::System.String[] z0wbj;

        internal static readonly global::System.String z0ebj;

        internal static readonly global::System.String z0rbj;

        internal static readonly global::System.String z0tbj;

        internal static readonly global::System.String z0ybj;

        internal static readonly global::System.String z0ubj;

        internal static readonly global::System.String z0ibj;

        internal static readonly global::System.String z0obj;

        internal static readonly global::System.String z0pbj;

        internal static readonly global::System.String z0mbj;

        internal static readonly global::System.String z0nbj;

        internal static readonly global::System.String z0bbj;

        internal static readonly global::System.String z0vbj;

        internal static readonly global::System.String z0cbj;

        internal static readonly global::System.String z0xbj;

        internal static readonly global::System.String z0zbj;

        internal static readonly global::System.String z0lvj;

        internal static readonly global::System.String z0kvj;

        internal static readonly global::System.String z0jvj;

        internal static readonly global::System.String z0hvj;

        internal static readonly global::System.String z0gvj;

        internal static readonly global::System.String z0fvj;

        internal static readonly global::System.String z0dvj;

        internal static readonly global::System.String z0svj;

        internal static readonly global::System.String z0avj;

        internal static readonly global::System.String z0qvj;

        internal static readonly global::System.String z0evj;

        internal static readonly global::System.String z0rvj;

        internal static readonly global::System.String z0tvj;
    }
}
