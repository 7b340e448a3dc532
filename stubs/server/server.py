#!/usr/bin/python3
# Stands in for the remote services the client talks to: the command service
# at ServiceUrl / Web3DWebSite (POST /web3d.axd), the business service behind its System/HttpsProxy
# command, the FTP upload server and the plug-in downloads (MaxPlug_Path, PavePlug_Path).
# Start: /usr/bin/python3 stubs/server/server.py   -- prints "ready" once listening; SIGTERM stops it.
# Ports, FTP user/password and DESKey come from src/App.config; it listens on 127.0.0.1 only.
# EVVA_STUB_DATA: data file (default data.json beside this file); EVVA_STUB_RUN: runtime folder
# (default run/ beside this file) holding ftproot/ (the FTP root) and state.json (what was stored).
# Test hook: POST /admin/queue with JSON {"UID": user id, "Xml": job XML} adds a CAD job for that
# user and answers {"QueueId": ...}.
import base64, gzip, io, json, logging, os, re, signal, sys, threading, time, zipfile
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit
from Cryptodome.Cipher import DES
from Cryptodome.Util.Padding import pad
from pyftpdlib.authorizers import DummyAuthorizer
from pyftpdlib.handlers import FTPHandler
from pyftpdlib.servers import FTPServer

HERE = os.path.dirname(os.path.abspath(__file__))
CONFIG = {e.get('key'): e.get('value') for e in ET.parse(os.path.join(HERE, '../../src/App.config')).iter('add')}
with open(os.environ.get('EVVA_STUB_DATA') or os.path.join(HERE, 'data.json'), encoding='utf-8') as f:
    DATA = json.load(f)
RUN = os.path.abspath(os.environ.get('EVVA_STUB_RUN') or os.path.join(HERE, 'run'))
FTPROOT = os.path.join(RUN, 'ftproot')
STATIC_AUTH_CODE = 'YOUR_AUTH_CODE'  # Config.StaticAuthCode, sent with SystemSetting/GetSystemSettingValue
LOCK = threading.RLock()
RECEIVED = set()  # FTP paths (relative to FTPROOT) whose upload has completed
STATE = {'seq': 0, 'tickets': {}, 'quotas': DATA['quotas'], 'products': [], 'prices': [], 'materials': [],
         'tags': [], 'files': [], 'maxfiles': [], 'queue': [], 'results': [], 'cadqueue': []}


class Fail(Exception):
    pass


def save():
    with open(os.path.join(RUN, 'state.json'), 'w', encoding='utf-8') as f:
        json.dump(STATE, f, ensure_ascii=False, indent=1)


def new_id(prefix):
    STATE['seq'] += 1
    return '%s%06d' % (prefix, STATE['seq'])


def find(table, key, value, what):
    row = next((r for r in STATE[table] if r.get(key) == value), None)
    if row is None:
        raise Fail('%s不存在: %s' % (what, value))
    return row


def create(table, key, prefix, row):
    row[key] = new_id(prefix)
    STATE[table].append(row)
    return row[key]


def login(p, user):
    u = next((u for u in DATA['users'] if u['UserName'] == p.get('userName')), None)
    if u is None or u['Password'] != p.get('password'):
        raise Fail('用户名或密码错误')
    # GlobalVariable.SetIsFactory reads the user type from field 7 (fields must not be empty)
    plain = ','.join([u['UserId'], u['UserName'], u['OrganId'], u['DeptId'], time.strftime('%Y%m%d%H%M%S'),
                      os.urandom(4).hex(), 'PMC', u['UserType']])
    key = CONFIG['DESKey'].encode('ascii')
    code = base64.b64encode(DES.new(key, DES.MODE_CBC, key).encrypt(pad(plain.encode('utf-8'), 8))).decode()
    STATE['tickets'][code] = u['UserName']
    ticket = {k: u.get(k) for k in ('UserId', 'UserName', 'RealName', 'OrganId', 'OrganName', 'DeptId',
                                    'DeptName', 'OrgStatus', 'Mobile')}
    return dict(ticket, AuthCode=code)


def setting(p, user):
    if p.get('settingKey') not in DATA['settings']:
        raise Fail('未找到设置: %s' % p.get('settingKey'))
    return DATA['settings'][p['settingKey']]


def create_price(p, user):
    find('products', 'ProductId', p['jsonProductIdToPrice']['ProductId'], '产品')
    return create('prices', 'RecordId', 'R', p['jsonProductIdToPrice'])


def create_material(p, user):
    find('products', 'ProductId', p['jsonDesignMaterial']['ProductId'], '产品')
    return create('materials', 'MaterialId', 'M', p['jsonDesignMaterial'])


def create_tag(p, user):
    find('materials', 'MaterialId', p['jsonCategoryTag']['SubjectId'], '素材')
    return create('tags', 'TagId', 'T', p['jsonCategoryTag'])


def create_file(p, user):
    create('files', 'FileId', 'F', p['jsonUploadFile'])
    return p['jsonUploadFile']


def create_maxfile(p, user):
    row = p['jsonDesignMaterialMaxFile']
    find('materials', 'MaterialId', row['MaterialId'], '素材')
    find('files', 'FileId', row['FileName'], '附件')
    return create('maxfiles', 'Id', 'X', row)


def rel(path):
    return path.replace('\\', '/').strip('/')


def process_uploads():
    """Moves each queued zip that has fully arrived over FTP to the results, with the files it holds."""
    for row in list(STATE['queue']):
        path = os.path.join(FTPROOT, rel(row['FILEPATH']))
        if rel(row['FILEPATH']) not in RECEIVED and not (
                os.path.isfile(path) and os.path.getsize(path) == row.get('FILESIZE')):
            continue
        try:
            with zipfile.ZipFile(path) as z:
                bad = z.testzip()
                names = [i.filename if i.flag_bits & 0x800 else i.filename.encode('cp437').decode('gbk', 'replace')
                         for i in z.infolist()]
            text, ok = ('文件损坏: %s' % bad, 0) if bad else ('共%d个文件: %s' % (len(names), ', '.join(names)), 1)
        except (OSError, zipfile.BadZipFile) as e:
            text, ok = '解压失败: %s' % e, 0
        STATE['queue'].remove(row)
        result = {k: v for k, v in row.items() if k != 'QUEID'}
        STATE['results'].append(dict(result, QUEID4=row['QUEID'], QUERESULT=text, FAILOROK=ok))


def create_queue(p, user):
    create('queue', 'QUEID', 'UQ', p['jsonUploadFileQueue'])
    process_uploads()
    return p['jsonUploadFileQueue']['QUEID']


def listing(table):
    def run(p, user):
        process_uploads()
        m = re.search(r"FILEPATH='((?:[^']|'')*)'", p.get('where') or '')
        rows = [r for r in STATE[table] if m is None or r['FILEPATH'] == m.group(1).replace("''", "'")]
        order = (p.get('orderBy') or '').split()
        if order:
            rows.sort(key=lambda r: str(r.get(order[0], '')), reverse=order[-1].upper() == 'DESC')
        return {'ReturnList': rows, 'TotalResults': len(rows)}
    return run


def add_cad_job(uid, xml):
    u = next((u for u in DATA['users'] if u['UserId'] == uid), {})
    content = '{Base64}' + base64.b64encode(gzip.compress(xml.encode('utf-8'))).decode()
    return create('cadqueue', 'QueueId', 'CQ', {'Content': content, 'UserId': uid, 'OrganId': u.get('OrganId'),
                                                'DeptId': u.get('DeptId'), 'Status': 0,
                                                'CreateDate': time.strftime('%Y-%m-%dT%H:%M:%S')})


def next_cad_job(p, user):
    return next((r['QueueId'] for r in STATE['cadqueue'] if r['UserId'] == p.get('UID') and r['Status'] == 0), '0')


def update_status(p, user):
    find('cadqueue', 'QueueId', p.get('queueId'), '任务')['Status'] = int(p['status'])
    return True


def proxy(p, user):
    """Answers the business service calls itself, from the path of postUrl."""
    url = urlsplit(p['postUrl'])
    args = dict({k: v[0] for k, v in parse_qs(url.query).items()}, **json.loads(p.get('paramData') or '{}'))
    name = url.path.rstrip('/').rsplit('/', 1)[-1].lower()
    quota = STATE['quotas'].get(args.get('DeptId'))
    reply = {'success': quota is not None, 'result': None, 'error': None if quota else '部门不存在',
             'unAuthorizedRequest': False}
    if quota and name == 'getassetscost':
        reply['result'] = dict(quota, DeptId=args['DeptId'])
    elif quota and name == 'reduceassetscost':
        field = {'Model': 'ModelSurplus', 'Chartle': 'ChartletSurplus'}[args['AssetsType']]
        value = json.loads(str(args['Value']))
        if value > quota[field]:
            reply['result'] = {'Item1': False, 'Item2': '余量不足'}
        else:
            quota[field] -= value
            reply['result'] = {'Item1': True, 'Item2': ''}
    elif quota:
        reply.update(success=False, error='未知服务: ' + url.path)
    return reply


COMMANDS = {
    'Security/Login': login,
    'SystemSetting/GetSystemSettingValue': setting,
    'Category/GetCategoryListByCode': lambda p, u: [dict(c, CategoryCode=p['categoryCode'])
                                                    for c in DATA['categories'].get(p['categoryCode'], [])],
    'DictItem/GetDictItemList': lambda p, u: [dict(i, DictId=p['dictId']) for i in DATA['dictItems'].get(p['dictId'], [])],
    'Product/CreateProduct': lambda p, u: create('products', 'ProductId', 'P', p['jsonProduct']),
    'Product/CreateProductIdToPrice': create_price,
    'DesignMaterial/CreateDesignMaterial': create_material,
    'CategoryTag/CreateCategoryTag': create_tag,
    'UploadFile/CreateUploadFileRecord': create_file,
    'DesignMaterialMaxFile/CreateDesignMaterialMaxFile': create_maxfile,
    'Security/IsHaveCRMAdministratorRole': lambda p, u: bool(u.get('CrmAdmin')),
    'UploadFileQueue/CreateUploadFileQueueNew': create_queue,
    'UploadFileQueue/GetUploadFileQueueAllList': listing('queue'),
    'UploadFileQueResult/GetUploadFileQueResultAllList': listing('results'),
    'Queues/GetNextQueueForCADByUID': next_cad_job,
    'Queues/GetQueues': lambda p, u: find('cadqueue', 'QueueId', p.get('queueId'), '任务'),
    'Queues/UpdateStatus': update_status,
    'System/HttpsProxy': proxy,
}


def run_command(cmd, p):
    if cmd not in COMMANDS:
        raise Fail('未知命令: ' + cmd)
    code = p.get('authCode')
    user = next((u for u in DATA['users'] if u['UserName'] == STATE['tickets'].get(code)), None)
    static = cmd == 'SystemSetting/GetSystemSettingValue' and code == STATIC_AUTH_CODE
    if user is None and cmd != 'Security/Login' and not static:
        raise Fail('授权码无效，请重新登录')
    return COMMANDS[cmd](p, user)


def plugin_zip(name, text):
    data = io.BytesIO()
    with zipfile.ZipFile(data, 'w') as z:
        z.writestr(name, text)
    return data.getvalue()


PLUGINS = {urlsplit(CONFIG['MaxPlug_Path']).path: plugin_zip('scripts/evvaRen/readme.txt', '3ds Max plug-in placeholder\r\n'),
           urlsplit(CONFIG['PavePlug_Path']).path: plugin_zip('readme.txt', 'CAD plug-in placeholder\r\n')}


class Http(BaseHTTPRequestHandler):
    def log_message(self, *args):
        pass

    def answer(self, code, body, kind):
        self.send_response(code)
        self.send_header('Content-Type', kind)
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def do_GET(self):
        path = urlsplit(self.path).path
        if path in PLUGINS:
            return self.answer(200, PLUGINS[path], 'application/zip')
        self.answer(404, b'', 'text/plain')

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get('Content-Length') or 0))
        path = urlsplit(self.path).path
        if path == '/admin/queue':
            job = json.loads(body)
            with LOCK:
                queue_id = add_cad_job(job['UID'], job['Xml'])
                save()
            return self.answer(200, json.dumps({'QueueId': queue_id}).encode(), 'application/json')
        if not path.lower().endswith('/web3d.axd'):
            return self.answer(404, b'', 'text/plain')
        form = parse_qs(body.decode('latin-1'), keep_blank_values=True)
        reply = {'Status': 200, 'JSON': None, 'ErrorMessage': None, 'InfoMessage': None}
        try:
            p = json.loads(form.get('params', ['{}'])[0] or '{}')
            p = {k: json.loads(v) if k.startswith('json') and isinstance(v, str) else v for k, v in p.items()}
            with LOCK:
                reply['JSON'] = json.dumps(run_command(form.get('command', [''])[0], p), ensure_ascii=False)
                save()
        except Fail as e:
            reply.update(Status=500, ErrorMessage=str(e))
        except Exception as e:
            reply.update(Status=500, ErrorMessage='%s: %s' % (type(e).__name__, e))
        self.answer(200, json.dumps(reply, ensure_ascii=False).encode('utf-8'), 'application/json; charset=utf-8')


class Ftp(FTPHandler):
    """pyftpdlib with the changes FtpSocket needs: backslashes as separators, a failed CWD answered
    with a 550 naming CWD (the client then sends MKD), MKD making every level."""

    def decode(self, data):
        try:
            return data.decode('utf8')
        except UnicodeDecodeError:  # FtpSocket sends GB2312 except for a STOR naming CJK characters
            return data.decode('gbk', 'replace')

    def pre_process_command(self, line, cmd, arg):
        if cmd in ('CWD', 'MKD', 'STOR'):
            arg = arg.replace('\\', '/')
        super().pre_process_command(line, cmd, arg)

    def ftp_CWD(self, path):
        if not self.fs.isdir(path):
            return self.respond('550 CWD failed. "%s": directory not found.' % self.fs.fs2ftp(path))
        return super().ftp_CWD(path)

    def ftp_MKD(self, path):
        os.makedirs(path, exist_ok=True)
        self.respond('257 "%s" directory created.' % self.fs.fs2ftp(path).replace('"', '""'))
        return path

    def ftp_STOR(self, file, mode='w'):
        with LOCK:
            RECEIVED.discard(os.path.relpath(file, FTPROOT).replace(os.sep, '/'))
        return super().ftp_STOR(file, mode)

    def on_file_received(self, file):
        with LOCK:
            RECEIVED.add(os.path.relpath(file, FTPROOT).replace(os.sep, '/'))
            process_uploads()
            save()


def main():
    os.makedirs(FTPROOT, exist_ok=True)
    for uid, jobs in DATA.get('cadJobs', {}).items():
        for xml in jobs:
            add_cad_job(uid, xml)
    save()
    logging.basicConfig(level=logging.WARNING)
    Ftp.authorizer = DummyAuthorizer()
    Ftp.authorizer.add_user(CONFIG['FtpUser'], CONFIG['FtpPwd'], FTPROOT, perm='elradfmw')
    ftp = FTPServer(('127.0.0.1', int(CONFIG['FTPServers'].split(';')[0].rsplit(':', 1)[1])), Ftp)
    http = ThreadingHTTPServer(('127.0.0.1', urlsplit(CONFIG['ServiceUrl']).port), Http)
    http.daemon_threads = True
    threading.Thread(target=http.serve_forever, daemon=True).start()
    signal.signal(signal.SIGTERM, lambda *args: sys.exit(0))
    print('ready', flush=True)
    ftp.serve_forever()
    http.shutdown()


if __name__ == '__main__':
    main()
