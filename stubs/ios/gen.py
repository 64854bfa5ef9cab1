# Stand-in of the native iOS plug-in: writes the C source of lib__Internal.so from the scripts' own
# [DllImport("__Internal")] declarations. Each entry point hands its name, its parameter names and
# its arguments as text to the managed side (NativePlugin.cs) and returns that side's answer,
# converted to its type.
import glob, re, sys

src_dir, out_path = sys.argv[1], sys.argv[2]
decl = re.compile(r'DllImport\("__Internal"\)\]\s*(?:\w+\s+)*?extern\s+(\w+)\s+(\w+)\s*\(([^)]*)\)')
c_types = {'string': 'const char*', 'int': 'int', 'float': 'float', 'double': 'double', 'bool': 'int', 'void': 'void'}
returns = {
    'void': 'free(r);',
    'string': 'return r;',
    'int': 'int v = atoi(r); free(r); return v;',
    'float': 'float v = strtof(r, 0); free(r); return v;',
    'bool': 'int v = r[0] == \'1\' || r[0] == \'t\' || r[0] == \'T\'; free(r); return v;',
}
texts = {
    'string': '{0}',
    'int': '(snprintf(b[{1}], 32, "%d", {0}), b[{1}])',
    'float': '(snprintf(b[{1}], 32, "%g", {0}), b[{1}])',
    'double': '(snprintf(b[{1}], 32, "%g", {0}), b[{1}])',
    'bool': '({0} ? "true" : "false")',
}

out = ['#include <stdio.h>', '#include <stdlib.h>',
       'typedef char* (*handler_t)(const char*, const char*, int, const char**);',
       'static handler_t handler;',
       'void stub_set_handler(handler_t h) { handler = h; }',
       'static char* call(const char* name, const char* params, int argc, const char** argv) {',
       '    if (!handler) { fprintf(stderr, "%s: no managed side loaded\\n", name); return calloc(1, 1); }',
       '    return handler(name, params, argc, argv);', '}']
for path in sorted(glob.glob(src_dir + '/*.cs')):
    for ret, name, params in decl.findall(open(path, encoding='utf-8').read()):
        params = [p.split() for p in params.split(',') if p.strip()]
        c_params = ', '.join(c_types[t] + ' ' + n for t, n in params) or 'void'
        args = ', '.join(texts[t].format(n, i) for i, (t, n) in enumerate(params)) or '0'
        out.append('%s %s(%s) {' % ('char*' if ret == 'string' else c_types[ret], name, c_params))
        out.append('    char b[%d][32]; (void)b;' % max(len(params), 1))
        out.append('    const char* argv[] = { %s };' % args)
        out.append('    char* r = call("%s", "%s", %d, argv);' % (name, ' '.join(n for t, n in params), len(params)))
        out.append('    ' + returns[ret])
        out.append('}')
open(out_path, 'w').write('\n'.join(out) + '\n')
